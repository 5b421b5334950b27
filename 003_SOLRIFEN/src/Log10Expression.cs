/*
 * Builds an expression node reporting H_OPERATOR_LOG10; the single-argument constructor wraps its
 * operand in a one-element ExpressionList before passing it to CompositeExpression.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	[Guid("043b47a9-6803-295a-1655-95c04edc0dcd")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class Log10Expression : CompositeExpression
	{
		internal Log10Expression(ExpressionList elementList)
			: base(elementList)
		{

		}

		internal Log10Expression(Expression argument)
			: base(new ExpressionList(argument))
		{

		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_LOG10;
		}
	}
}
