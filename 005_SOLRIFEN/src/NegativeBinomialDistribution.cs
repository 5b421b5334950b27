/*
 * Negative binomial distribution node whose arguments are r then p. They are given either as a
 * list or as two expressions placed into a new list in that order.
 */
namespace SOLRIFEN
{

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("d31cdd36-34ff-692e-55d4-28137bad7002")]
	public class NegativeBinomialDistribution : CompositeExpression
	{
		internal NegativeBinomialDistribution(ExpressionList arguments) : base(arguments)
		{
		}

		internal NegativeBinomialDistribution(Expression r, Expression p) : base(new ExpressionList(r, p))
		{
		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_NEGATIVEBINOMIAL;
		}
	}

}
