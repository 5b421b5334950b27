/*
 * Subtraction operator node with two operands, given either as a list or as two expressions
 * placed, in order, into a new list for the base.
 */
namespace SOLRIFEN
{

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("b8358c7b-d755-05a8-0061-18b39fb1e28c")]
	public class SubtractExpression : CompositeExpression
	{
		internal SubtractExpression(Expression argument1, Expression argument2) : base(new ExpressionList(argument1, argument2))
		{
		}

		internal SubtractExpression(ExpressionList arguments) : base(arguments)
		{
		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_SUBTRACT;
		}
	}

}
