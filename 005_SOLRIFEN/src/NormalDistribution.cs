/*
 * Normal distribution node with mean then variance, given either as a list or as two expressions
 * placed, in that order, into a new list.
 */
namespace SOLRIFEN
{

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("a3a13b11-ce4c-792b-4b41-1d7f118833d9")]
	public class NormalDistribution : CompositeExpression
	{
		internal NormalDistribution(Expression mean, Expression variance) : base(new ExpressionList(mean, variance))
		{
		}

		internal NormalDistribution(ExpressionList arguments) : base(arguments)
		{
		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_NORMAL;
		}
	}

}
