/*
 * Weibull distribution expression taking shape and scale, optionally followed by location, in that
 * argument order, or a ready ExpressionList. The constructors are internal, so instances come only
 * from this assembly. GetOperator reports H_OPERATOR_WEIBULL.
 */
using System;
namespace SOLRIFEN
{
	[System.Runtime.InteropServices.Guid("175b0ace-be65-8a7d-6ab5-44a804a72cfd")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	public class WeibullDistribution : CompositeExpression
	{
		internal WeibullDistribution(ExpressionList arguments) : base(arguments) {}
		internal WeibullDistribution(Expression shape, Expression scale) : base(new ExpressionList(shape, scale)) {}
		internal WeibullDistribution(Expression shape, Expression scale, Expression location) : base(new ExpressionList(shape, scale, location)) {}

		public override Expression.Operator GetOperator() { 
			return Expression.Operator.H_OPERATOR_WEIBULL;
		}
	}
}
