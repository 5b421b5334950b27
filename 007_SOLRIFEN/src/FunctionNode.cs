using System;
using System.Runtime.InteropServices;
namespace SOLRIFEN
{
    [Guid("b06f6018-966b-b367-48a8-ead4dc6ab8ab"), ClassInterface(ClassInterfaceType.AutoDual)]
    public class FunctionNode : Node
    {
        /// <summary>
        /// Creates a new native function node inside the given model; the three type codes passed
        /// to the base select the category, subtype and labelling.
        /// </summary>
        internal FunctionNode(NetworkModel belongsTo) : base(belongsTo, hcs_CSCallback.hcs_HType.h_node_category_t.hhh12688, hcs_CSCallback.hcs_HType.h_node_kind_t.hhh5151, hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh5920)
        {
        }
                internal unsafe FunctionNode(void* handle) : base(handle)
        {
        }
                public override SOLRIFEN.Node.Category GetCategory()
        {
            return Node.Category.H_CATEGORY_FUNCTION;
        }
                public override SOLRIFEN.Node.Kind GetKind()
        {
            return Node.Kind.H_KIND_OTHER;
        }
        /** @brief Get the value.
  *
  * @return The @link Node::GetKind Kind@endlink is @link Node.Kind.H_KIND_OTHER other@endlink.
  */
        public unsafe double GetValue()
        {
            // The native getter returns no status of its own, so the pending native error is
            // checked right after the call, and before the value is returned.
            double value = hcs_CApi.hcs_C.h_node_get_value(this.GetPointer());
            ExceptionIxsazo.ThrowException();
            return value;
        }
        /** @brief Get the predicted value at a given time.
  *
  * The function returns the value of the deterministic function at the specified time.
  * If this function is called on a @link DiscreteFunctionNode DiscreteFunctionNode@endlink in a @link DynamicNetwork DynamicNetwork@endlink,
  * then the model must be solved before the function is called.
  * Otherwise @link ExceptionInvalidOperation ExceptionInvalidOperation@endlink is thrown.
  *
  * It this function is called on a @link FunctionNode FunctionNode@endlink in a @link StaticNetwork StaticNetwork@endlink,
  * then the model must be compiled before the function is called.
  * Otherwise @link ExceptionInvalidOperation ExceptionInvalidOperation@endlink is thrown.
  *
  * @param[in] time Index of the time slice (from @f$0@f$).
  * @return The @link Node::GetKind Kind@endlink is @link Node.Kind.H_KIND_OTHER other@endlink.
  */
        public unsafe double GetPredictedValue(int time)
        {
            double result;
            // The time index goes through the same prune conversion used for state indices; a
            // negative result throws only if the engine has an error pending.
            result = hcs_CApi.hcs_C.h_node_get_predicted_value(this.GetPointer(), Conversion.prune(time));
            ExceptionIxsazo.ThrowIfUnderZero(result);
            return result;
        }
        /** @brief Get the value of the sample.
  *
  * @return The @link Node::GetKind Kind@endlink is @link Node.Kind.H_KIND_OTHER other@endlink.
  */
        public unsafe double GetSampledValue()
        {
            // Same pattern as GetValue: read first, then raise any error the native side left
            // pending.
            double value = hcs_CApi.hcs_C.h_node_get_sampled_value(this.GetPointer());
            ExceptionIxsazo.ThrowException();
            return value;
        }
    };
};
