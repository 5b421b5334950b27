using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

namespace SOLRIFEN
{
/// <summary>
/// Composite expression for exponentiation with a base and an exponent.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[System.Runtime.InteropServices.GuidAttribute("dea00a0d-e91c-daa2-e4f4-0c525593ee95")]
public class PowerExpression : SOLRIFEN.CompositeExpression
{
  // this constructor should be used only internally by the Create() methods!
  internal PowerExpression(SOLRIFEN.Expression b, SOLRIFEN.Expression exponent) : base(new SOLRIFEN.ExpressionList(b, exponent))
   {
   }

  // this constructor should be used only internally by the Create() methods!
  internal PowerExpression(SOLRIFEN.ExpressionList args) : base(args)
   {
   }

  // this method gets the operator of the expression
  public override SOLRIFEN.Expression.Operator GetOperator() 
   { 
     // The two-argument form keeps order base then exponent; swapping them changes the result.
     return SOLRIFEN.Expression.Operator.H_OPERATOR_POWER;
   }
}
}
