/*
 * Noisy-or distribution node. The constructor gives the base a new ExpressionList built from the
 * given arguments, not the caller's list.
 */
namespace SOLRIFEN
{

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("c97d9081-f4dd-e5e6-3e89-7b19850f4d20")]
	public class NoisyOrDistribution : CompositeExpression
	{
		internal NoisyOrDistribution(ExpressionList arguments) : base(new ExpressionList(arguments))
		{
		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_NOISYOR;
		}
	}

}
