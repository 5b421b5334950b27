/*
 * Sine operator node with one argument, supplied either as a list or as a single expression
 * wrapped into a new list for the base class.
 */
namespace SOLRIFEN
{

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("7c8479e2-4037-34ce-9efe-e498fbc83c3b")]
	public class SinExpression : CompositeExpression
	{
		internal SinExpression(ExpressionList arguments) : base(arguments)
		{
		}

		internal SinExpression(Expression argument) : base(new ExpressionList(argument))
		{
		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_SIN;
		}
	}

}
