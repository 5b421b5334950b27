/*
 * Logical-or operator node. The constructor gives the base a new ExpressionList built from the
 * given arguments, not the caller's list object.
 */
namespace SOLRIFEN
{

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("73b114a5-e594-58ac-8c51-fe72553f388d")]
	public class OrExpression : CompositeExpression
	{
		internal OrExpression(ExpressionList arguments) : base(new ExpressionList(arguments))
		{
		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_OR;
		}
	}

}
