using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

namespace SOLRIFEN
{
/// <summary>
/// Composite expression for negation of a single argument.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[System.Runtime.InteropServices.GuidAttribute("6ef1a5f7-13ef-d3a2-8ede-d089d5bbff90")]
public class NegateExpression : SOLRIFEN.CompositeExpression
{
  // this constructor should be used only internally by the Create() methods!
  internal NegateExpression(SOLRIFEN.Expression argument) : base(new SOLRIFEN.ExpressionList(argument))
   {
   }

  // this constructor should be used only internally by the Create() methods!
  internal NegateExpression(SOLRIFEN.ExpressionList args) : base(args)
   {
   }

  // this method gets the operator of the expression
  public override SOLRIFEN.Expression.Operator GetOperator() 
   { 
     // The list constructor passes the caller's list through unchanged, so its length is not
     // checked here.
     return SOLRIFEN.Expression.Operator.H_OPERATOR_NEGATE;
   }
}
}
