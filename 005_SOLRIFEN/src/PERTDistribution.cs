/*
 * PERT distribution node whose arguments are min, mode and max, optionally followed by shape. They
 * are given as a list or as three or four expressions placed into a new list in that order.
 */
namespace SOLRIFEN
{

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("ab1d429b-09f8-f2f6-951a-86615836c677")]
	public class PERTDistribution : CompositeExpression
	{
		internal PERTDistribution(ExpressionList arguments) : base(arguments)
		{
		}

		internal PERTDistribution(Expression min, Expression mode, Expression max, Expression shape) : base(new ExpressionList(min, mode, max, shape))
		{
		}

		internal PERTDistribution(Expression min, Expression mode, Expression max) : base(new ExpressionList(min, mode, max))
		{
		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_PERT;
		}
	}

}
