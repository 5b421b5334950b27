/*
 * Builds a three-operand node reporting H_OPERATOR_IF, with its operands held in an ExpressionList
 * by CompositeExpression.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	[Guid("0d8f1bf4-1771-9824-ee61-2e235c15b47f")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class IfExpression : CompositeExpression
	{
		internal IfExpression(ExpressionList elementList)
			: base(elementList)
		{

		}

		/// <summary>
		/// Operands are stored in the order conditional, first, second.
		/// </summary>
		internal IfExpression(Expression conditional, Expression first, Expression second)
			: base(new ExpressionList(conditional, first, second))
		{

		}
		
		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_IF;
		}
	}
}
