/*
 * Square-root operator node with one argument, supplied either as a list or as a single expression
 * wrapped into a new list for the base.
 */
namespace SOLRIFEN
{

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("a9f4807b-b851-835a-8ec0-9baa70b1c9ef")]
	public class SqrtExpression : CompositeExpression
	{
		internal SqrtExpression(ExpressionList arguments) : base(arguments)
		{
		}

		internal SqrtExpression(Expression argument) : base(new ExpressionList(argument))
		{
		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_SQRT;
		}
	}

}
