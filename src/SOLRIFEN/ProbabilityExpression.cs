#pragma warning disable 1591

namespace SOLRIFEN
{
	using System;
	using System.Runtime.InteropServices;
	/// <summary>
	///  <code>ProbabilityExpression</code> represents the \b P operator in object-oriented form. This operator takes one argument. This operator is described in further detail in General Syntax and Semantics.
	///  
	/// @see ExpressionNode
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual),Guid("06027602-8bc0-08c0-b356-0146583b9456")]
	public class ProbabilityExpression: CompositeExpression
	{
		/// <summary>
		/// Wraps the single expression into a one-element list.
		/// </summary>
		internal ProbabilityExpression(Expression expression):base(new ExpressionList(expression))
		{
		}
		/// <summary>
		/// Takes an already built list that should hold one argument.
		/// </summary>
		internal ProbabilityExpression(ExpressionList arguments):base(arguments)
		{
		}
		
		/// <summary>
		/// Returns the type of this operator
		/// </summary>
		/// <returns>The operator</returns>
		public override Expression.Operator GetOperator()
		{
		// Tells the engine this node is a probability.
		return Operator.H_OPERATOR_PROBABILITY;
		}
	}
}
