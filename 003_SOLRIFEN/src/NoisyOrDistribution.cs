using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

namespace SOLRIFEN
{
/// <summary>
/// Composite expression for the noisy-or distribution over a variable-length argument list.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[System.Runtime.InteropServices.GuidAttribute("d1270c0a-eaa9-6759-c4f1-0c513dc02c8e")]
public class NoisyOrDistribution : CompositeExpression
{
  // this constructor should be used only internally by the Create() methods!
  internal NoisyOrDistribution(SOLRIFEN.ExpressionList arguments) : base(new SOLRIFEN.ExpressionList(arguments))

   {
   }
  // this method gets the operator of the expression
  public override SOLRIFEN.Expression.Operator GetOperator() 
   { 
     // The given list is copied into a new list, so later changes to the caller's list do not
     // reach this expression.
     return SOLRIFEN.Expression.Operator.H_OPERATOR_NOISYOR;
   }
}
}
