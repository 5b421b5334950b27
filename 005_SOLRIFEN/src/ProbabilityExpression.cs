/*
 * Probability operator node with one argument, supplied either as a list or as a single expression
 * wrapped into a new list for the base class.
 */
namespace SOLRIFEN
{

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("ffbad7f9-a467-5077-bef4-f7e394cbd7a3")]
	public class ProbabilityExpression : CompositeExpression
	{
		internal ProbabilityExpression(Expression expression) : base(new ExpressionList(expression))
		{
		}

		internal ProbabilityExpression(ExpressionList arguments) : base(arguments)
		{
		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_PROBABILITY;
		}
	}

}
