using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

namespace SOLRIFEN
{
/// <summary>
/// Composite expression for the min operator over a variable-length argument list.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[System.Runtime.InteropServices.GuidAttribute("f9c89838-614a-ab8e-611d-b869bf52a723")]
public class MinExpression : SOLRIFEN.CompositeExpression
{
  // this constructor should be used only internally by the Create() methods!
  internal MinExpression(SOLRIFEN.ExpressionList arguments) : base(new SOLRIFEN.ExpressionList(arguments))
   {
   }

  // this method gets the operator of the expression
  public override SOLRIFEN.Expression.Operator GetOperator() 
   { 
     // The given list is copied into a new list, so later changes to the caller's list do not
     // reach this expression.
     return SOLRIFEN.Expression.Operator.H_OPERATOR_MIN;
   }
}
}
