using System;
using HVBA;
using System.Runtime.InteropServices;

namespace SOLRIFEN {

    /// <summary>
    /// The class <b>NumberedDFNode</b> represents a function node that is
    /// associated with numeric data.
    /// </summary>    
    /// <remarks>
    /// Use this type of node when the state values or indices of the node are 
    /// associated with numeric data. 
    /// Functions like <see cref="NumberedDCNode.GetQuantile"/> work on 
    /// <b>NumberedDFNode</b>'s, but not on <see cref="DFNode"/>'s.
    /// </remarks>
    [Guid("5cfd771a-8e2f-7552-0414-246742115a3f")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class NumberedDFNode : DiscreteFunctionNode, NumericDiscreteNode {
    
            /// <summary>
            /// Created in the network with the numbered kind tag.
            /// </summary>
            internal NumberedDFNode(NetworkModel belongsTo) : base(belongsTo, hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh7144) {}

            /// <summary>
            /// Only a function node is accepted here; its native handle is reused with the numbered
            /// kind tag.
            /// </summary>
            internal NumberedDFNode(DiscreteFunctionNode node) : base(node.handle, hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh7144) {}
            
            /// <summary>
            /// Wraps an existing native node.
            /// </summary>
            internal unsafe NumberedDFNode(void* nodePointer) : base(nodePointer) {}

            /// <summary>
            /// Get the index for a state value.
            /// </summary>
            /// <param name="value">
            /// The state value, the index of which will be retrieved.
            /// </param>
            /// <returns>The zero-based index of a state's value.</returns>
            public unsafe int GetStateIndex(double value) {
                // A negative result means no state has this value, or a native error; a pending error throws.
                int rawIndex = hcs_CApi.hcs_C.h_node_get_state_index_from_value(GetPointer(), value);
                ExceptionIxsazo.ThrowIfUnderZero(rawIndex);
                return rawIndex;
            }

            /// <summary>
            /// Get the numeric value associated with a state.
            /// </summary>
            /// <param name="s">
            /// The index to the state.
            /// </param>
            /// <returns>The numeric value associated with a state.</returns>
            public unsafe double GetStateValue(int s) {
                // Index goes through prune before the native call.
                double rawValue = hcs_CApi.hcs_C.h_node_get_state_value(GetPointer(), Conversion.prune(s));
                // A negative value throws only if an engine error is pending, else it is returned.
                ExceptionIxsazo.ThrowIfUnderZero(rawValue);
                return rawValue;
            }

            /// <summary>
            /// Set the numeric value associated with a state.
            /// </summary>
            /// <param name="s">
            /// The index of the state, the value of which will be changed.
            /// </param>
            /// <param name="v">
            /// The new numeric value to associate with the state.
            /// </param>
            /// <remarks>
            /// You can only change the numeric value of a state, if the node has not been 
            /// <see cref="SOLRIFEN.Ixsazo.Domain.Construct()">compiled</see>. 
            /// If the Bayesian network has already been compiled, any attempt to change the 
            /// numeric value of a state will result in an exception being thrown.
            /// </remarks>
            public unsafe void SetStateValue(int s, double v) {
                // The native error code is turned into an exception, for example when the network
                // is already compiled.
                ExceptionIxsazo.ThrowException(hcs_CApi.hcs_C.h_node_set_state_value(GetPointer(), Conversion.prune(s), v));
            }
            /// <summary>
            /// Calculate the quantile of a Bayesian network marginal distribution.
            /// </summary>
            /// <param name="probability">
            /// A value between <b>0</b> and <b>1</b>.
            /// </param>
            /// <returns>
            /// The <i>p</i>-quantile, where <i>p</i> is the <paramref name="probability"/>.
            /// </returns>
            public unsafe double GetQuantile(double probability) {
                // A negative quantile throws only if an engine error is pending, else it is returned.
                double rawQuantile = hcs_CApi.hcs_C.h_node_get_quantile(GetPointer(), probability);
                ExceptionIxsazo.ThrowIfUnderZero(rawQuantile);
                return rawQuantile;
            }

    }
    
}
