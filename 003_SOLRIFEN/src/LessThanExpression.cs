/*
 * Builds a two-operand comparison node reporting H_OPERATOR_LESS_THAN, with its operands held in
 * an ExpressionList by CompositeExpression.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	[Guid("cd0394d2-3a52-a70c-ea4e-3386366844b4")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class LessThanExpression : CompositeExpression
	{
		/// <summary>
		/// argument1 is stored first and argument2 second, so swapping them changes which side is
		/// compared as smaller.
		/// </summary>
		internal LessThanExpression(Expression argument1, Expression argument2)
			: base(new ExpressionList(argument1, argument2))
		{

		}

		internal LessThanExpression(ExpressionList elementList)
			: base(elementList)
		{

		}
		
		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_LESS_THAN;
		}
	}
}
