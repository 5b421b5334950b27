using System;
using System.Runtime.InteropServices;
namespace SOLRIFEN
{
    [Guid("f150c9b0-637b-c43a-7ce7-8d889ff0b75a"), ClassInterface(ClassInterfaceType.AutoDual)]
    public class IntervalDDNode : DiscreteDecisionNode, NumericDiscreteNode
    {
        /// <summary>
        /// Same subtype code as the other interval nodes, on a decision base.
        /// </summary>
        internal IntervalDDNode(NetworkModel belongsTo) : base(belongsTo, hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh7918)
        {
        }
        internal IntervalDDNode(DiscreteNode node) : base(node.handle, hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh7918)
        {
        }
                internal unsafe IntervalDDNode(void* handle) : base(handle)
        {
        }
                /// <summary>
                /// A negative native index throws only if the engine has an error pending.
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
            // A negative value throws only if the engine has an error pending; otherwise it is
            // returned.
            result = hcs_CApi.hcs_C.h_node_get_state_value(this.GetPointer(), Conversion.prune(s));
            ExceptionIxsazo.ThrowIfUnderZero(result);
            return result;
        }
                public unsafe void SetStateValue(int s, double v)
        {
            ExceptionIxsazo.ThrowException(hcs_CApi.hcs_C.h_node_set_state_value(this.GetPointer(), Conversion.prune(s), v));
        }
                /// <summary>
                /// A negative quantile throws only if the engine has an error pending.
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
