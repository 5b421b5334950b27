using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

namespace SOLRIFEN
{
/// <summary>
/// Composite expression for the Poisson distribution with one lambda argument.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[System.Runtime.InteropServices.GuidAttribute("1035d8a6-371c-ac01-807c-c0bdf4b46833")]
public class PoissonDistribution : CompositeExpression
{
  // this constructor should be used only internally by the Create() methods!
  internal PoissonDistribution(SOLRIFEN.ExpressionList arguments) : base(new SOLRIFEN.ExpressionList(arguments))
   {
   }

  // this constructor should be used only internally by the Create() methods!
  internal PoissonDistribution(SOLRIFEN.Expression lambda) : base(new SOLRIFEN.ExpressionList(lambda))
   {
   }

  // this method gets the operator of the expression
  public override SOLRIFEN.Expression.Operator GetOperator() 
   { 
     // The list constructor copies the caller's arguments into a new list, and its length is not
     // checked here.
     return SOLRIFEN.Expression.Operator.H_OPERATOR_POISSON;
   }
}
}
