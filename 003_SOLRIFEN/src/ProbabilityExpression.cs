using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

namespace SOLRIFEN
{
/// <summary>
/// Composite expression for the probability of an argument expression.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[System.Runtime.InteropServices.GuidAttribute("60114553-cf4e-7157-1713-c99a765c3381")]
public class ProbabilityExpression : SOLRIFEN.CompositeExpression
{
  // this constructor should be used only internally by the Create() methods!
  internal ProbabilityExpression(SOLRIFEN.Expression expression) : base(new SOLRIFEN.ExpressionList(expression))
   {
   }

  // this constructor should be used only internally by the Create() methods!
  internal ProbabilityExpression(SOLRIFEN.ExpressionList args) : base(args)
   {
   }

  // this method gets the operator of the expression
  public override SOLRIFEN.Expression.Operator GetOperator() 
   { 
     // The list constructor passes the caller's arguments through unchanged, so its length is not
     // checked here.
     return SOLRIFEN.Expression.Operator.H_OPERATOR_PROBABILITY;
   }
}
}
