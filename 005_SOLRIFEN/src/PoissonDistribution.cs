/*
 * Poisson distribution node with one argument, lambda. It is given as a single expression or as a
 * list, and either way the base receives a new ExpressionList.
 */
namespace SOLRIFEN
{

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("844e4179-07b2-072b-02a1-3da6b6a91b49")]
	public class PoissonDistribution : CompositeExpression
	{
		internal PoissonDistribution(ExpressionList arguments) : base(new ExpressionList(arguments))
		{
		}

		internal PoissonDistribution(Expression lambda) : base(new ExpressionList(lambda))
		{
		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_POISSON;
		}
	}

}
