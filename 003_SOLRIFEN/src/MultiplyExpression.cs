using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

namespace SOLRIFEN
{
/// <summary>
/// Composite expression for multiplication with two arguments or a prepared argument list.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[System.Runtime.InteropServices.GuidAttribute("c7027727-7c04-a885-19e2-9ea82eee2fb8")]
public class MultiplyExpression : SOLRIFEN.CompositeExpression
{
  // this constructor should be used only internally by the Create() methods!
  internal MultiplyExpression(SOLRIFEN.Expression argument1, SOLRIFEN.Expression argument2) : base(new SOLRIFEN.ExpressionList(argument1, argument2))
   {
   }

  // this constructor should be used only internally by the Create() methods!
  internal MultiplyExpression(SOLRIFEN.ExpressionList args) : base(args)
   {
   }


  // this method gets the operator of the expression
  public override SOLRIFEN.Expression.Operator GetOperator() 
   { 
     // The two-argument constructor keeps argument order, and the list form passes the caller's
     // list to the base class without copying it.
     return SOLRIFEN.Expression.Operator.H_OPERATOR_MULTIPLY;
   }
}
}
