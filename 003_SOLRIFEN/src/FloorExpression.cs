/*
 * Builds an expression node reporting H_OPERATOR_FLOOR; the single-argument constructor wraps its
 * operand in a one-element ExpressionList before passing it to CompositeExpression.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("e5e000bc-b0f7-95b7-7e0a-b4e3dc8047b9")]
	public class FloorExpression : CompositeExpression
	{
		internal FloorExpression(ExpressionList elementList)
			: base(elementList)
		{

		}

		internal FloorExpression(Expression argument)
			: base(new ExpressionList(argument))
		{

		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_FLOOR;
		}
	}
}
