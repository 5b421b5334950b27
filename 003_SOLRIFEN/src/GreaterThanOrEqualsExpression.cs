/*
 * Builds a two-operand comparison node reporting H_OPERATOR_GREATER_THAN_OR_EQUALS, with its
 * operands held in an ExpressionList by CompositeExpression.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	[Guid("07c76a08-098f-ed2f-3f55-33bb9a2585e6")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class GreaterThanOrEqualsExpression : CompositeExpression
	{
		/// <summary>
		/// argument1 is stored first and argument2 second, so swapping them changes which side is
		/// compared as greater.
		/// </summary>
		internal GreaterThanOrEqualsExpression(Expression argument1, Expression argument2)
			: base(new ExpressionList(argument1, argument2))
		{

		}

		internal GreaterThanOrEqualsExpression(ExpressionList elementList)
			: base(elementList)
		{

		}
		
		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_GREATER_THAN_OR_EQUALS;
		}
	}
}
