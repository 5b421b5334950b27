using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

namespace SOLRIFEN
{
/// <summary>
/// Composite expression for the state index of a discrete node.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[System.Runtime.InteropServices.GuidAttribute("93c9d9dc-5ca9-a23e-6a30-cbd77f07fa07")]
public class StateIndexExpression : SOLRIFEN.CompositeExpression
{
  // this constructor should be used only internally by the Create() methods!
  internal StateIndexExpression(SOLRIFEN.DiscreteNode node) : base(new SOLRIFEN.ExpressionList(new SOLRIFEN.NodeExpression(node)))
   {
   }

  // this constructor should be used only internally by the Create() methods!
  internal StateIndexExpression(SOLRIFEN.ExpressionList args) : base(args)
   {
   }
  // this method gets the operator of the expression
  public override SOLRIFEN.Expression.Operator GetOperator() 
   { 
     // The list constructor passes the caller's arguments through unchanged and does not check
     // their count.
     return SOLRIFEN.Expression.Operator.H_OPERATOR_STATE_INDEX;
   }
}
}
