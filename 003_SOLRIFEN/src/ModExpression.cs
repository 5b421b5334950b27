using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

namespace SOLRIFEN
{
/// <summary>
/// Composite expression for the mod operator with two arguments.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[System.Runtime.InteropServices.GuidAttribute("210f0b85-2672-b8c8-c9c1-0c517eff3578")]
public class ModExpression : SOLRIFEN.CompositeExpression
{
  // this constructor should be used only internally by the Create() methods!
  internal ModExpression(SOLRIFEN.ExpressionList args) : base(args)
   {
   }

  // this constructor should be used only internally by the Create() methods!
  internal ModExpression(SOLRIFEN.Expression argument1, SOLRIFEN.Expression argument2) : base(new SOLRIFEN.ExpressionList(argument1, argument2))
   {
   }

  // this method gets the operator of the expression
  public override SOLRIFEN.Expression.Operator GetOperator() 
   { 
     // Both constructors end in one argument list; the two-argument form keeps the order
     // argument1, argument2, and that order matters for mod.
     return SOLRIFEN.Expression.Operator.H_OPERATOR_MOD;
   }
}
}
