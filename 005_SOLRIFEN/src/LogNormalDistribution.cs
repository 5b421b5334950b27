/*
 * Log-normal distribution node whose arguments are mean and variance, optionally followed by
 * location. The arguments are given either as a prepared list or as two or three expressions
 * assembled into a new list.
 */
namespace SOLRIFEN
{

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("4b58be50-9269-79eb-39db-0d1a908711e6")]
	public class LogNormalDistribution : CompositeExpression
	{
		internal LogNormalDistribution(ExpressionList arguments) : base(arguments)
		{
		}

		internal LogNormalDistribution(Expression mean, Expression variance) : base(new ExpressionList(mean, variance))
		{
		}

		internal LogNormalDistribution(Expression mean, Expression variance, Expression location) : base(new ExpressionList(mean, variance, location))
		{
		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_LOGNORMAL;
		}
	}

}
