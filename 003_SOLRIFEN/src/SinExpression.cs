using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

namespace SOLRIFEN
{
/// <summary>
/// Composite expression for the sine of a single argument.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[System.Runtime.InteropServices.GuidAttribute("6b7fe76c-4365-4725-bbbd-f26a88a6fa56")]
public class SinExpression : SOLRIFEN.CompositeExpression
{
  // this constructor should be used only internally by the Create() methods!
  internal SinExpression(SOLRIFEN.ExpressionList args) : base(args)
   {
   }

  // this constructor should be used only internally by the Create() methods!
  internal SinExpression(SOLRIFEN.Expression argument) : base(new SOLRIFEN.ExpressionList(argument))
   {
   }

  // this method gets the operator of the expression
  public override SOLRIFEN.Expression.Operator GetOperator() 
   { 
     // The list constructor passes the caller's arguments through unchanged, so its length is not
     // checked here.
     return SOLRIFEN.Expression.Operator.H_OPERATOR_SIN;
   }
}
}
