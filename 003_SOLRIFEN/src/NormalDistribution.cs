using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

namespace SOLRIFEN
{
/// <summary>
/// Composite expression for the normal distribution with mean and variance arguments.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[System.Runtime.InteropServices.GuidAttribute("913dd420-03b2-1d95-0044-f3270c891940")]
public class NormalDistribution : SOLRIFEN.CompositeExpression
{
  // this constructor should be used only internally by the Create() methods!
  internal NormalDistribution(SOLRIFEN.Expression mean, SOLRIFEN.Expression variance) : base(new SOLRIFEN.ExpressionList(mean, variance))
   {
   }

  // this constructor should be used only internally by the Create() methods!
  internal NormalDistribution(SOLRIFEN.ExpressionList args) : base(args)
   {
   }


  // this method gets the operator of the expression
  public override SOLRIFEN.Expression.Operator GetOperator() 
   { 
     // The list constructor passes the caller's arguments through unchanged and does not check
     // their count.
     return SOLRIFEN.Expression.Operator.H_OPERATOR_NORMAL;
   }
}
}
