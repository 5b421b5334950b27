using System;
using System.Runtime.InteropServices;
namespace SOLRIFEN
{
    [Guid("79b374b2-1768-d1e5-e583-913f06bdac7a"), ClassInterface(ClassInterfaceType.AutoDual)]
    public class IntervalDFNode : DiscreteFunctionNode, NumericDiscreteNode
    {
        /// <summary>
        /// Same subtype code as the other interval nodes, on a function base.
        /// </summary>
        internal IntervalDFNode(NetworkModel belongsTo) : base(belongsTo, hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh7918)
        {
        }
        internal IntervalDFNode(DiscreteFunctionNode node) : base(node.handle, hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh7918)
        {
        }
                internal unsafe IntervalDFNode(void* handle) : base(handle)
        {
        }
                /// <summary>
                /// Value-to-index lookup; a negative index throws only if an engine error is pending.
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
            // The index is converted with prune; a negative result checks for a native error.
            result = hcs_CApi.hcs_C.h_node_get_state_value(this.GetPointer(), Conversion.prune(s));
            ExceptionIxsazo.ThrowIfUnderZero(result);
            return result;
        }
                public unsafe void SetStateValue(int s, double v)
        {
            ExceptionIxsazo.ThrowException(hcs_CApi.hcs_C.h_node_set_state_value(this.GetPointer(), Conversion.prune(s), v));
        }
                /// <summary>
                /// A negative result throws only if the engine has an error pending, so negative
                /// quantiles can be returned.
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
