/*
 * Negation operator node with one operand, supplied either as a list or as a single expression
 * wrapped into a new list for the base class.
 */
namespace SOLRIFEN
{

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("f5660f6f-0cea-c3ea-2f47-df9dfe1d29c9")]
	public class NegateExpression : CompositeExpression
	{
		internal NegateExpression(Expression argument) : base(new ExpressionList(argument))
		{
		}

		internal NegateExpression(ExpressionList arguments) : base(arguments)
		{
		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_NEGATE;
		}
	}

}
