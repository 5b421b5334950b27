/*
 * Builds an expression node reporting H_OPERATOR_LOG2; the single-argument constructor wraps its
 * operand in a one-element ExpressionList for CompositeExpression.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	[Guid("04fb1d90-3143-bd23-fb0b-d393d94a57ce")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class Log2Expression : CompositeExpression
	{
		internal Log2Expression(ExpressionList elementList)
			: base(elementList)
		{

		}

		internal Log2Expression(Expression argument)
			: base(new ExpressionList(argument))
		{

		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_LOG2;
		}
	}
}
