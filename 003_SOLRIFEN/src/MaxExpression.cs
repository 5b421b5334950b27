using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

namespace SOLRIFEN
{
/// <summary>
/// Composite expression for the max operator over a variable-length argument list.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[System.Runtime.InteropServices.GuidAttribute("5d60ffac-e545-c6d4-d2b9-630447dce358")]
public class MaxExpression : SOLRIFEN.CompositeExpression
{
  // this constructor should be used only internally by the Create() methods!
  internal MaxExpression(SOLRIFEN.ExpressionList arguments) : base(new SOLRIFEN.ExpressionList(arguments))
   {
   }

  // this method gets the operator of the expression
  public override SOLRIFEN.Expression.Operator GetOperator() 
   { 
     // The given list is copied into a new list, so later changes to the caller's list do not
     // reach this expression.
     return SOLRIFEN.Expression.Operator.H_OPERATOR_MAX;
   }
}
}
