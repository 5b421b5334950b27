using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

namespace SOLRIFEN
{
/// <summary>
/// Composite expression for the PERT distribution with min, mode, max and an optional fourth shape
/// argument.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[System.Runtime.InteropServices.GuidAttribute("49bbfec8-ad56-49bf-250d-be10c5665395")]
public class PERTDistribution : SOLRIFEN.CompositeExpression
{
  // this constructor should be used only internally by the Create() methods!
  internal PERTDistribution(SOLRIFEN.ExpressionList args) : base(args)
   {
   }

  // this constructor should be used only internally by the Create() methods!
  internal PERTDistribution(SOLRIFEN.Expression min, SOLRIFEN.Expression mode, SOLRIFEN.Expression max, SOLRIFEN.Expression shape) : base(new SOLRIFEN.ExpressionList(min, mode, max, shape))
   {
   }

  // this constructor should be used only internally by the Create() methods!
  internal PERTDistribution(SOLRIFEN.Expression min, SOLRIFEN.Expression mode, SOLRIFEN.Expression max) : base(new SOLRIFEN.ExpressionList(min, mode, max))
   {
   }

  // this method gets the operator of the expression
  public override SOLRIFEN.Expression.Operator GetOperator() 
   { 
     // This tag is the same for three or four arguments, and argument order is min, mode, max,
     // then shape.
     return SOLRIFEN.Expression.Operator.H_OPERATOR_PERT;
   }
}
}
