using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

namespace SOLRIFEN
{
/// <summary>
/// Composite expression for the log-normal distribution, taking mean and variance with an optional
/// third location argument; all forms end up as one argument list in the base class.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[System.Runtime.InteropServices.GuidAttribute("57a3367a-a97b-921e-4d29-63c744a46744")]
public class LogNormalDistribution : SOLRIFEN.CompositeExpression
{
  // this constructor should be used only internally by the Create() methods!
  internal LogNormalDistribution(SOLRIFEN.ExpressionList args) : base(args)
   {
   }

  // this constructor should be used only internally by the Create() methods!
  internal LogNormalDistribution(SOLRIFEN.Expression mean, SOLRIFEN.Expression variance) : base(new SOLRIFEN.ExpressionList(mean, variance))
   {
   }

  // this constructor should be used only internally by the Create() methods!
  internal LogNormalDistribution(SOLRIFEN.Expression mean, SOLRIFEN.Expression variance, SOLRIFEN.Expression location) : base(new SOLRIFEN.ExpressionList(mean, variance, location))
   {
   }


  // this method gets the operator of the expression
  public override SOLRIFEN.Expression.Operator GetOperator() 
   { 
     // This tag is the same whether two or three arguments were given; the argument count is what
     // tells them apart.
     return SOLRIFEN.Expression.Operator.H_OPERATOR_LOGNORMAL;
   }
}
}
