/*
 * Inequality operator node with two operands, given either as a list or as two expressions placed,
 * in order, into a new list for the base.
 */
namespace SOLRIFEN
{

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("e84ec50f-7d0f-1fed-770a-4a84b9b1dd03")]
	public class NotEqualsExpression : CompositeExpression
	{
		internal NotEqualsExpression(Expression argument1, Expression argument2) : base(new ExpressionList(argument1, argument2))
		{
		}

		internal NotEqualsExpression(ExpressionList arguments) : base(arguments)
		{
		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_NOT_EQUALS;
		}
	}

}
