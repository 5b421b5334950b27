using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

namespace SOLRIFEN
{
/// <summary>
/// Composite expression for the not-equals comparison of two arguments.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[System.Runtime.InteropServices.GuidAttribute("ac91ea1d-8e35-f111-6735-242f8024c6f6")]
public class NotEqualsExpression : SOLRIFEN.CompositeExpression
{
  // this constructor should be used only internally by the Create() methods!
  internal NotEqualsExpression(SOLRIFEN.Expression argument1, SOLRIFEN.Expression argument2) : base(new SOLRIFEN.ExpressionList(argument1, argument2))
   {
   }

  // this constructor should be used only internally by the Create() methods!
  internal NotEqualsExpression(SOLRIFEN.ExpressionList args) : base(args)
   {
   }


  // this method gets the operator of the expression
  public override SOLRIFEN.Expression.Operator GetOperator() 
   { 
     // The list constructor passes the caller's arguments through unchanged, so its length is not
     // checked here.
     return SOLRIFEN.Expression.Operator.H_OPERATOR_NOT_EQUALS;
   }
}
}
