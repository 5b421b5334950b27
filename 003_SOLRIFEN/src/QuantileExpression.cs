using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

namespace SOLRIFEN
{
/// <summary>
/// Composite expression for the quantile of a node at a given probability.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[System.Runtime.InteropServices.GuidAttribute("28eccd55-df4e-cfe0-e0b4-a749b470c7b6")]
public class QuantileExpression : SOLRIFEN.CompositeExpression
{
  // this constructor should be used only internally by the Create() methods!
  internal QuantileExpression(SOLRIFEN.Node node, SOLRIFEN.Expression probability) : base(new SOLRIFEN.ExpressionList(new SOLRIFEN.NodeExpression(node), probability))
   {
   }

  // this constructor should be used only internally by the Create() methods!
  internal QuantileExpression(SOLRIFEN.ExpressionList args) : base(args)
   {
   }

  // this method gets the operator of the expression
  public override SOLRIFEN.Expression.Operator GetOperator() 
   { 
     // The argument order is node then probability.
     return SOLRIFEN.Expression.Operator.H_OPERATOR_QUANTILE;
   }
}
}
