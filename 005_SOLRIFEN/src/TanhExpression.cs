/*
 * Hyperbolic tangent expression node. Its constructors wrap one argument, or take a given list, as
 * CompositeExpression arguments, and GetOperator always returns H_OPERATOR_TANH.
 */
using System;
namespace SOLRIFEN
{
	[System.Runtime.InteropServices.Guid("23ae9e69-dce2-245e-8e59-4380f0ed39c3")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	public class TanhExpression : CompositeExpression
	{
		internal TanhExpression(ExpressionList arguments) : base(arguments) {}
		internal TanhExpression(Expression argument) : base(new ExpressionList(argument)) {}
		
		public override Expression.Operator GetOperator() { 
			return Expression.Operator.H_OPERATOR_TANH;
		}
	}
}
