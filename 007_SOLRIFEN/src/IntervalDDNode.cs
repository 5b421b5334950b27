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
        internal IntervalDDNode(DiscreteNode node) : base(node.hhh12488, hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh7918)
        {
        }
                internal unsafe IntervalDDNode(void* handle) : base(handle)
        {
        }
                /// <summary>
                /// A negative native index signals an error and is turned into an exception.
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
            // Because of the negative-means-error check, a state with a negative value is reported
            // as a failure.
            result = hcs_CApi.hcs_C.h_node_get_state_value(this.GetPointer(), Conversion.prune(s));
            ExceptionIxsazo.ThrowIfUnderZero(result);
            return result;
        }
                public unsafe void SetStateValue(int s, double v)
        {
            ExceptionIxsazo.ThrowException(hcs_CApi.hcs_C.h_node_set_state_value(this.GetPointer(), Conversion.prune(s), v));
        }
                /// <summary>
                /// A negative quantile is reported as an exception instead of being returned.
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
