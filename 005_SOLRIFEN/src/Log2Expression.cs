/*
 * Log2 operator node holding a single argument, given either as a list or as one expression
 * wrapped into a new list for the base class.
 */
namespace SOLRIFEN
{

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("b4ae457a-d507-27b6-421d-4048c3a64b83")]
	public class Log2Expression : CompositeExpression
	{
		internal Log2Expression(ExpressionList arguments) : base(arguments)
		{
		}

		internal Log2Expression(Expression argument) : base(new ExpressionList(argument))
		{
		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_LOG2;
		}
	}

}
