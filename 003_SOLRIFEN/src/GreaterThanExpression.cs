/*
 * Builds a two-operand comparison node reporting H_OPERATOR_GREATER_THAN, with its operands held
 * in an ExpressionList by CompositeExpression.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	[Guid("92ac3758-c662-6806-c75d-01d0332afe7d")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class GreaterThanExpression : CompositeExpression
	{
		/// <summary>
		/// argument1 is stored first and argument2 second, so swapping them changes which side is
		/// compared as greater.
		/// </summary>
		internal GreaterThanExpression(Expression argument1, Expression argument2)
			: base(new ExpressionList(argument1, argument2))
		{

		}

		internal GreaterThanExpression(ExpressionList elementList)
			: base(elementList)
		{

		}
		
		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_GREATER_THAN;
		}
	}
}
