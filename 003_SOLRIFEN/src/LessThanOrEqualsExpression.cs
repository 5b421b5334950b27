/*
 * Builds a two-operand comparison node reporting H_OPERATOR_LESS_THAN_OR_EQUALS, with its operands
 * held in an ExpressionList by CompositeExpression.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	[Guid("0d40421a-e4e0-dbd7-e9ea-eb765771bab0")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class LessThanOrEqualsExpression : CompositeExpression
	{
		/// <summary>
		/// argument1 is stored first and argument2 second, so swapping them changes which side is
		/// compared as smaller.
		/// </summary>
		internal LessThanOrEqualsExpression(Expression argument1, Expression argument2)
			: base(new ExpressionList(argument1, argument2))
		{

		}

		internal LessThanOrEqualsExpression(ExpressionList elementList)
			: base(elementList)
		{

		}
		
		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_LESS_THAN_OR_EQUALS;
		}
	}
}
