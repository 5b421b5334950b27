using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

namespace SOLRIFEN
{
/// <summary>
/// Discrete decision node whose states carry numeric values, with the same lookups as the
/// chance-node form.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[System.Runtime.InteropServices.GuidAttribute("6e3b6586-e74a-73ab-d7a7-ca4689f20a52")]
public class NumberedDDNode : SOLRIFEN.DiscreteDecisionNode, SOLRIFEN.NumericDiscreteNode
{
  internal NumberedDDNode(SOLRIFEN.NetworkModel belongsTo) : base(belongsTo, SOLRIFEN.hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh7144)
  {
  }

  // this constructor should be used only internally by the 
  // DiscreteNode::FindUsingClass() method!
  internal NumberedDDNode(SOLRIFEN.DiscreteNode node) : base(node.handle, SOLRIFEN.hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh7144)
  {
  }

  // this constructor should be used only internally by the hhh11249() method!
  internal unsafe NumberedDDNode(void* handle) : base(handle)
   {
   }

  // this method gets the index of a state value
  public unsafe int GetStateIndex(double value)
   {
     // A negative index signals that no state matches the value or that the call failed; it
     // throws only if the engine reports an error.
     int index= SOLRIFEN.hcs_CApi.hcs_C.h_node_get_state_index_from_value(GetPointer(), value);
     SOLRIFEN.ExceptionIxsazo.ThrowIfUnderZero(index);
     return index;
   }

  // this method gets the value of a state
  public unsafe double GetStateValue(int s)
   {
     double state = SOLRIFEN.hcs_CApi.hcs_C.h_node_get_state_value(GetPointer(), SOLRIFEN.Conversion.prune(s));
     // The value is checked for being under zero, but a real negative state value is returned
     // unless the engine reports an error.
     SOLRIFEN.ExceptionIxsazo.ThrowIfUnderZero(state);
     return state;
   }

  // this method sets the value of a state
  public unsafe void SetStateValue(int s, double v)
   {
     // The state index is converted by prune before the native call; a failure status becomes an
     // exception.
     SOLRIFEN.ExceptionIxsazo.ThrowException(SOLRIFEN.hcs_CApi.hcs_C.h_node_set_state_value(GetPointer(), SOLRIFEN.Conversion.prune(s), v));
   }

  // this method gets the quantile 
  public unsafe double GetQuantile(double probability)
   {
     // The result is checked for being under zero, but a negative quantile throws only if the
     // engine reports an error.
     double quantile = SOLRIFEN.hcs_CApi.hcs_C.h_node_get_quantile(GetPointer(), probability);
     SOLRIFEN.ExceptionIxsazo.ThrowIfUnderZero(quantile);
     return quantile;
   }
}
}
