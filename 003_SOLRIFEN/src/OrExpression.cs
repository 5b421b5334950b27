using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

namespace SOLRIFEN
{
/// <summary>
/// Composite expression for logical or over a variable-length argument list.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[System.Runtime.InteropServices.GuidAttribute("8f7a5029-4822-6f85-d2fb-b8a4989c5abc")]
public class OrExpression : SOLRIFEN.CompositeExpression
{
  // this constructor should be used only internally by the Create() methods!
  internal OrExpression(SOLRIFEN.ExpressionList arguments) : base(new SOLRIFEN.ExpressionList(arguments))
   {
   }


  // this method gets the operator of the expression
  public override SOLRIFEN.Expression.Operator GetOperator() 
   { 
     // The given list is copied into a new list, so later changes to the caller's list do not
     // reach this expression.
     return SOLRIFEN.Expression.Operator.H_OPERATOR_OR;
   }
}
}
