#pragma warning disable 1591

namespace SOLRIFEN
{
	using System;
	using System.Runtime.InteropServices;
	/// <summary>
	///  <code>QuantileExpression</code> represents the \b Qn operator in object-oriented form. This operator takes two arguments, a node and a probability expression. The operator returns the value <i>p</i> of the node with the smallest state index such that the cumulative probability of the state is larger than or equals to the given probability. This operator is described in further detail in General Syntax and Semantics.
	///  
	/// </summary>
	[Guid("5dea4744-f93d-1bd5-641f-3ee6f4b5cdd5")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class QuantileExpression: CompositeExpression
	{
		/// <summary>
		/// The node is wrapped as a NodeExpression and always comes first, followed by the
		/// probability; a null node throws in that wrapper.
		/// </summary>
		internal QuantileExpression(Node node,Expression probability):base(new ExpressionList((Expression)new NodeExpression(node),probability))
		{
		}
		/// <summary>
		/// Takes an already built list whose first entry should be a node expression.
		/// </summary>
		internal QuantileExpression(ExpressionList arguments):base(arguments)
		{
		}
		
		/// <summary>
		/// Returns the type of this operator
		/// </summary>
		/// <returns></returns>
		public override Expression.Operator GetOperator()
		{
		// Tells the engine this node is a quantile.
		return Operator.H_OPERATOR_QUANTILE;
		}
	}
}
