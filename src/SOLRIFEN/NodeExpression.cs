#pragma warning disable 1591

namespace SOLRIFEN
{
	using hcs_CApi;
	
	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	///  NodeExpression represents a node as an expression.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual),Guid("f3b36aa1-f821-f613-ed67-4526298a3a44")]
	public class NodeExpression: Expression
	{
		/// <summary>
		/// Set once by the constructor and never null after it.
		/// </summary>
		internal Node n=null;
		
		/// <summary>
		/// Constructs a node expression from a node.
		/// </summary>
		/// <param name="node">The node to be used as an expression</param>
		public NodeExpression(Node node)
		{ ExceptionIxsazo.ThrowArgumentIsNull((object)node); n=node; }
		
		/// <summary>
		/// Returns the node stored in this NodeExpression.
		/// </summary>
		/// <returns>The node stored in this NodeExpression</returns>
		public Node GetNode()
		{return n;}
		
		/// <summary>
		/// Returns the type of this operator
		/// </summary>
		/// <returns>The operator</returns>
		public override Expression.Operator GetOperator()
		{
		// Marks this as a leaf that refers to a node rather than a composite.
		return Operator.H_OPERATOR_NODE;
		}
		
		
		
		internal override unsafe void*  CreateCPointer()
		{
		// Builds a fresh native expression for the node, which needs a live node; a null result
		// raises the pending engine error.
		void* pointer=hcs_C.h_node_make_expression(n.GetPointer()); ExceptionIxsazo.ThrowIfNull(pointer);
		return pointer; }
	}
}
