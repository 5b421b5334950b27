/*
 * Logical-not operator node with one operand, supplied either as a list or as a single expression
 * wrapped into a new list for the base class.
 */
namespace SOLRIFEN
{

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("8ccf2b62-a5b3-b5ed-80da-d363e8bad584")]
	public class NotExpression : CompositeExpression
	{
		internal NotExpression(ExpressionList arguments) : base(arguments)
		{
		}

		internal NotExpression(Expression argument) : base(new ExpressionList(argument))
		{
		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_NOT;
		}
	}

}
