using System;
using System.Runtime.InteropServices;
namespace SOLRIFEN
{
    [Guid("6b78638c-8e9e-9334-8020-8bc793752df3"), ClassInterface(ClassInterfaceType.AutoDual)]
    public class IntervalDCNode : DiscreteChanceNode, NumericDiscreteNode
    {
        /// <summary>
        /// The three interval node classes share one native subtype code and differ only in their
        /// chance, decision or function base.
        /// </summary>
        internal IntervalDCNode(NetworkModel belongsTo) : base(belongsTo, hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh7918)
        {
        }
        internal IntervalDCNode(DiscreteNode node) : base(node.handle, hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh7918)
        {
        }
                internal unsafe IntervalDCNode(void* handle) : base(handle)
        {
        }
                /// <summary>
                /// Maps a numeric value to the index of the state whose interval contains it; a
                /// negative result throws only if the engine has an error pending.
                /// </summary>
                public unsafe int GetStateIndex(double value)
        {
            int result;
            result = hcs_CApi.hcs_C.h_node_get_state_index_from_value(this.GetPointer(), value);
            ExceptionIxsazo.ThrowIfUnderZero(result);
            return result;
        }
                public unsafe double GetStateValue(int s)
        {
            double result;
            // State indices are converted with prune before crossing to native code.
            result = hcs_CApi.hcs_C.h_node_get_state_value(this.GetPointer(), Conversion.prune(s));
            ExceptionIxsazo.ThrowIfUnderZero(result);
            return result;
        }
                public unsafe void SetStateValue(int s, double v)
        {
            ExceptionIxsazo.ThrowException(hcs_CApi.hcs_C.h_node_set_state_value(this.GetPointer(), Conversion.prune(s), v));
        }
                /// <summary>
                /// A negative result throws only if the engine has an error pending, so this
                /// wrapper can return a negative quantile.
                /// </summary>
                public unsafe double GetQuantile(double probability)
        {
            double result;
            result = hcs_CApi.hcs_C.h_node_get_quantile(this.GetPointer(), probability);
            ExceptionIxsazo.ThrowIfUnderZero(result);
            return result;
        }
    };
};
