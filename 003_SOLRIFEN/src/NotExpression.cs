using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

namespace SOLRIFEN
{
/// <summary>
/// Composite expression for logical negation of a single argument.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[System.Runtime.InteropServices.GuidAttribute("f28b5870-048a-7347-32bb-f82775048189")]
public class NotExpression : SOLRIFEN.CompositeExpression
{
  // this constructor should be used only internally by the Create() methods!
  internal NotExpression(SOLRIFEN.ExpressionList args) : base(args)
   {
   }

  // this constructor should be used only internally by the Create() methods!
  internal NotExpression(SOLRIFEN.Expression argument) : base(new SOLRIFEN.ExpressionList(argument))
   {
   }


  // this method gets the operator of the expression
  public override SOLRIFEN.Expression.Operator GetOperator() 
   { 
     // The list constructor passes the caller's arguments through unchanged, so its length is not
     // checked here.
     return SOLRIFEN.Expression.Operator.H_OPERATOR_NOT;
   }
}
}
