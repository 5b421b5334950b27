/*
 * Hyperbolic sine operator node with one argument, supplied either as a list or as a single
 * expression wrapped into a new list for the base.
 */
namespace SOLRIFEN
{

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("a664880b-360d-416e-5abb-0d6864a7fb92")]
	public class SinhExpression : CompositeExpression
	{
		internal SinhExpression(ExpressionList arguments) : base(arguments)
		{
		}

		internal SinhExpression(Expression argument) : base(new ExpressionList(argument))
		{
		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_SINH;
		}
	}

}
