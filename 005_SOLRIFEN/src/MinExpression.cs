/*
 * Min operator node. The constructor gives the base a new ExpressionList built from the given
 * arguments, not the caller's list object.
 */
namespace SOLRIFEN
{

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("2ebf627d-0b25-36cf-ab27-75ae3db4a621")]
	public class MinExpression : CompositeExpression
	{
		internal MinExpression(ExpressionList arguments) : base(new ExpressionList(arguments))
		{
		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_MIN;
		}
	}

}
