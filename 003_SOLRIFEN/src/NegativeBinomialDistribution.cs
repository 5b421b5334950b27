using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

namespace SOLRIFEN
{
/// <summary>
/// Composite expression for the negative binomial distribution with parameters r and p, in that
/// order.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[System.Runtime.InteropServices.GuidAttribute("5319bb42-506d-4d70-d677-ec13a03b88ac")]
public class NegativeBinomialDistribution : SOLRIFEN.CompositeExpression
{
  // this constructor should be used only internally by the Create() methods!
  internal NegativeBinomialDistribution(SOLRIFEN.ExpressionList args) : base(args)
   {
   }

  // this constructor should be used only internally by the Create() methods!
  internal NegativeBinomialDistribution(SOLRIFEN.Expression r, SOLRIFEN.Expression p) : base(new SOLRIFEN.ExpressionList(r, p))
   {
   }

  // this method gets the operator of the expression
  public override SOLRIFEN.Expression.Operator GetOperator() 
   { 
     // The list constructor passes the caller's arguments through unchanged and does not check
     // their count.
     return SOLRIFEN.Expression.Operator.H_OPERATOR_NEGATIVEBINOMIAL;
   }
}
}
