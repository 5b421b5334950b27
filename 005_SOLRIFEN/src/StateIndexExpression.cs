/*
 * State-index operator node. Its single argument is the given discrete node wrapped in a
 * NodeExpression, or it takes a prepared argument list instead.
 */
namespace SOLRIFEN
{

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("56ebc6c6-d66b-21de-c546-3ce80243ca90")]
	public class StateIndexExpression : CompositeExpression
	{
		internal StateIndexExpression(DiscreteNode node) : base(new ExpressionList(new NodeExpression(node)))
		{
		}

		internal StateIndexExpression(ExpressionList arguments) : base(arguments)
		{
		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_STATE_INDEX;
		}
	}

}
