/*
 * Builds an expression node reporting H_OPERATOR_EXPONENTIAL, with one or two operands packed into
 * an ExpressionList for CompositeExpression.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	[Guid("7dd45def-1c2f-0541-d688-1402c2b72b8d")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExponentialDistribution : CompositeExpression
	{
		internal ExponentialDistribution(ExpressionList elementList)
			: base(elementList)
		{

		}

		internal ExponentialDistribution(Expression scale)
			: base(new ExpressionList(scale))
		{

		}
		/// <summary>
		/// Operands are stored in argument order: scale first, then location.
		/// </summary>
		internal ExponentialDistribution(Expression scale, Expression location)
			: base(new ExpressionList(scale,location))
		{

		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_EXPONENTIAL;
		}
	}
}
