/*
 * Uniform distribution expression over two arguments, a then b, or a ready ExpressionList. Only
 * code in this assembly can create it, and GetOperator reports H_OPERATOR_UNIFORM.
 */
using System;
namespace SOLRIFEN
{
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("53ddb923-e716-b5ed-7073-6014af0727ee")]
	public class UniformDistribution : CompositeExpression {
		internal UniformDistribution(ExpressionList arguments) : base(arguments) { }
		internal UniformDistribution(Expression a, Expression b) : base(new ExpressionList(a, b)) {}
		
		public override Expression.Operator GetOperator() { 
			return Expression.Operator.H_OPERATOR_UNIFORM;
		}
	}
}
