#pragma warning disable 1591

namespace SOLRIFEN
{
	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// <code>StateIndexExpression</code> represents the \b x operator in object-oriented form. This operator takes an argument which must be a node with discrete states. This operator is described in further detail in General Syntax and Semantics.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual),Guid("582b71c8-a3f9-1573-82be-248a2764028e")]
	public class StateIndexExpression: CompositeExpression
	{
		/// <summary>
		/// Creates a new state index expression from a discrete node.
		/// </summary>
		/// <param name="node">A discrete node with discrete states</param>
		internal StateIndexExpression(DiscreteNode node) : base(new ExpressionList((Expression)new NodeExpression(node))) {}
		
		
		/// <summary>
		/// Takes an already built list whose single entry should be a node with discrete states.
		/// </summary>
		internal StateIndexExpression(ExpressionList arguments):base(arguments)
		{
		}
		
		/// <summary>
		/// Returns the type of this operator
		/// </summary>
		/// <returns>The type of the operator</returns>
		public override Expression.Operator GetOperator()
		{
		// Tells the engine this node is a state index.
		return Operator.H_OPERATOR_STATE_INDEX;
		}
	}
}
