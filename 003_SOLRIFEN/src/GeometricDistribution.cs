/*
 * Builds an expression node reporting H_OPERATOR_GEOMETRIC; the constructor taking p wraps it in a
 * one-element ExpressionList for CompositeExpression.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	[Guid("f766d709-aa8f-f8a7-7bf3-1c03cd86f9e1")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class GeometricDistribution : CompositeExpression
	{
		internal GeometricDistribution(ExpressionList elementList)
			: base(elementList)
		{

		}

		internal GeometricDistribution(Expression p)
			: base(new ExpressionList(p))
		{

		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_GEOMETRIC;
		}
	}
}
