/*
 * Variance expression whose single argument is a node wrapped in a NodeExpression, or a given
 * ExpressionList. GetOperator reports H_OPERATOR_VARIANCE.
 */
using System;
namespace SOLRIFEN
{
	[System.Runtime.InteropServices.Guid("2f2f6e25-4595-2df9-e43e-7001a180bba3")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	public class VarianceExpression : CompositeExpression 
	{
		internal VarianceExpression(Node node) : base(new ExpressionList(new NodeExpression(node))) {}
		internal VarianceExpression(ExpressionList arguments) : base(arguments) {}
		public override Expression.Operator GetOperator() { 
			return Expression.Operator.H_OPERATOR_VARIANCE;
		}
	}
}
