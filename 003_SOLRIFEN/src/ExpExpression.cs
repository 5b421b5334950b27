/*
 * Builds an expression node whose GetOperator reports H_OPERATOR_EXP; the single-argument
 * constructor wraps its operand in a one-element ExpressionList before handing it to
 * CompositeExpression.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	[Guid("604b0eff-320f-3a44-5f14-160671370132")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExpExpression : CompositeExpression
	{
		internal ExpExpression(ExpressionList elementList)
			: base(elementList)
		{

		}

		internal ExpExpression(Expression argument)
			: base(new ExpressionList(argument))
		{

		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_EXP;
		}
	}
}
