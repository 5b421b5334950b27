using System;
using System.Runtime.InteropServices;
namespace SOLRIFEN
{
    [Guid("ede7c210-dd27-ce74-0670-c6e2fefafd51"), ClassInterface(ClassInterfaceType.AutoDual)]
    public class LabelledDCNode : DiscreteChanceNode
    {
        /// <summary>
        /// The three labelled node classes share one subtype code and differ only in their base
        /// class.
        /// </summary>
        internal LabelledDCNode(NetworkModel belongsTo) : base(belongsTo, hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh5920)
        {
        }
        internal LabelledDCNode(DiscreteNode node) : base(node.handle, hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh5920)
        {
        }
                internal unsafe LabelledDCNode(void* handle) : base(handle)
        {
        }
        /** @brief Reorder the states of the node.
  *
  * The function reorders the states of the node according to the given ordering.
  * Please note that reordering the states is only done to the internally
  * stored copy, ie. not the loaded copy if a file has been loaded.
  *
  * The given array contains the labels of all states and must have as many
  * elements as the number of states for the node.
  *
  * @param[in] order
  *          The array of state labels.
  * @par Exceptions:
  *          @link ExceptionInvalidOperation ExceptionInvalidOperation@endlink \n
  *          @link Exception.H_EXCEPTION_WRONG_HOME_CLASS H_EXCEPTION_WRONG_HOME_CLASS@endlink \n
  *          @link Exception.H_EXCEPTION_MISSING_LABEL H_EXCEPTION_MISSING_LABEL@endlink \n
  *          @link Exception.H_EXCEPTION_DUPLICATE_LABEL H_EXCEPTION_DUPLICATE_LABEL@endlink \n
  *          @link Exception.H_EXCEPTION_ARGUMENT_IS_NULL H_EXCEPTION_ARGUMENT_IS_NULL@endlink
  */
        public unsafe void ReorderStates(string[] order)
        {
            ExceptionIxsazo.ThrowArgumentIsNull(order);
            ExceptionIxsazo.ThrowException(hcs_CApi.hcs_C.h_node_reorder_states(this.GetPointer(), order));
        }
    };
};
