using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

namespace SOLRIFEN
{
/// <summary>
/// Composite expression for the log operator; the argument list is passed to the base class, and
/// the single-argument form wraps its one argument in a new list.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[System.Runtime.InteropServices.GuidAttribute("c3f64272-ee92-2cf9-595f-1a92eb3ef2bc")]
public class LogExpression : SOLRIFEN.CompositeExpression
{
  // this constructor should be used only internally by the Create() methods!
  internal LogExpression(SOLRIFEN.ExpressionList args) : base(args)
  {
  }

  // this constructor should be used only internally by the Create() methods!
  internal LogExpression(SOLRIFEN.Expression argument) : base(new SOLRIFEN.ExpressionList(argument))
  {
  }

  // this method gets the operator of the expression
  public override SOLRIFEN.Expression.Operator GetOperator() 
   { 
     // The operator tag is fixed per class, so callers can tell expression kinds apart without
     // type tests.
     return SOLRIFEN.Expression.Operator.H_OPERATOR_LOG;
   }
}
}
