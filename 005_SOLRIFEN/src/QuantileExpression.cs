/*
 * Quantile operator node. The node is wrapped in a NodeExpression as the first argument and the
 * probability follows; a prepared list is also accepted.
 */
namespace SOLRIFEN
{

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("ad93637d-d29b-9d45-40ba-3142c6e26665")]
	public class QuantileExpression : CompositeExpression
	{
		internal QuantileExpression(Node node, Expression probability) : base(new ExpressionList(new NodeExpression(node), probability))
		{
		}

		internal QuantileExpression(ExpressionList arguments) : base(arguments)
		{
		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_QUANTILE;
		}
	}

}
