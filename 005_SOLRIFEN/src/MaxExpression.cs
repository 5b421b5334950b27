/*
 * Max operator node. The constructor gives the base a new ExpressionList built from the given
 * arguments, not the caller's list object.
 */
namespace SOLRIFEN
{

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("3b865594-bb1b-eeb4-dfe0-114a94c76b28")]
	public class MaxExpression : CompositeExpression
	{
		internal MaxExpression(ExpressionList arguments) : base(new ExpressionList(arguments))
		{
		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_MAX;
		}
	}

}
