/*
 * Multiplication operator node with two operands, given either as a list or as two expressions
 * placed, in order, into a new list for the base.
 */
namespace SOLRIFEN
{

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("623c134a-ba7c-b2e4-d1d9-c7b87d6f0a15")]
	public class MultiplyExpression : CompositeExpression
	{
		internal MultiplyExpression(Expression argument1, Expression argument2) : base(new ExpressionList(argument1, argument2))
		{
		}

		internal MultiplyExpression(ExpressionList arguments) : base(arguments)
		{
		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_MULTIPLY;
		}
	}

}
