using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

namespace SOLRIFEN
{
/// <summary>
/// Composite expression for subtraction of two arguments.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[System.Runtime.InteropServices.GuidAttribute("70dfb4c1-73f8-2de3-387a-07a4e558e540")]
public class SubtractExpression : SOLRIFEN.CompositeExpression
{
  // this constructor should be used only internally by the Create() methods!
  internal SubtractExpression(SOLRIFEN.Expression argument1, SOLRIFEN.Expression argument2) : base(new SOLRIFEN.ExpressionList(argument1, argument2))
   {
   }

  // this constructor should be used only internally by the Create() methods!
  internal SubtractExpression(SOLRIFEN.ExpressionList args) : base(args)
   {
   }

  // this method gets the operator of the expression
  public override SOLRIFEN.Expression.Operator GetOperator() 
   { 
     // The two-argument form keeps argument1 minus argument2; swapping them changes the sign of
     // the result.
     return SOLRIFEN.Expression.Operator.H_OPERATOR_SUBTRACT;
   }
}
}
