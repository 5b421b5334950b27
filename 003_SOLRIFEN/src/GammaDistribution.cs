/*
 * Builds an expression node reporting H_OPERATOR_GAMMA from two or three operands, packed into an
 * ExpressionList for CompositeExpression.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	[Guid("b855c268-b9b9-175c-c1b7-dcb3f54da8ab")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class GammaDistribution : CompositeExpression
	{
		internal GammaDistribution(ExpressionList elementList)
			: base(elementList)
		{

		}

		internal GammaDistribution(Expression shape, Expression scale)
			: base(new ExpressionList(shape, scale))
		{

		}
		/// <summary>
		/// Operands keep argument order: shape, scale, then location.
		/// </summary>
		internal GammaDistribution(Expression shape, Expression scale, Expression location)
			: base(new ExpressionList(shape, scale, location))
		{

		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_GAMMA;
		}
	}
}
