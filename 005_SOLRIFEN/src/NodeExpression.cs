/*
 * Expression leaf that refers to a node; the node is checked for null when the expression is
 * built.
 */
namespace SOLRIFEN
{

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("9ee8fc1a-42a8-98f9-dfa8-478d77fc3891")]
	public class NodeExpression : Expression
	{
		internal Node n = null;

		internal NodeExpression(Node node)
		{
			ExceptionIxsazo.ThrowArgumentIsNull(node);
			n = node;
		}

		public Node GetNode()
		{
			return n;
		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_NODE;
		}

		/// <summary>
		/// Builds the native form from the node's pointer, so it throws if the node is dead. A null
		/// native result raises an exception rather than being returned.
		/// </summary>
		internal override unsafe void* CreateCPointer()
		{
			void* expression = SOLRIFEN.hcs_CApi.hcs_C.h_node_make_expression(n.GetPointer());
			ExceptionIxsazo.ThrowIfNull(expression);
			return expression;
		}
	}

}
