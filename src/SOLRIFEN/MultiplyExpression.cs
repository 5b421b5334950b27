#pragma warning disable 1591

namespace SOLRIFEN
{
	using System;
	using System.Runtime.InteropServices;
	/// <summary>
	///	 <code>MultiplyExpression</code> represents the \b * operator in object-oriented form. This operator takes two or more arguments. This operator is described in further detail in General Syntax and Semantics.
	///  
	/// @see DiscreteChanceNode
	/// @see NumericChanceNode
	/// @see ExpressionNode
	/// @see NumericDiscreteNode
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual),Guid("fa58bf31-29a6-8438-74a2-edd408926d7a")]
	public class MultiplyExpression: CompositeExpression
	{
		/// <summary>
		/// Two-factor form; longer products are passed as a list.
		/// </summary>
		internal MultiplyExpression(Expression argument1,Expression argument2):base(new ExpressionList(argument1,argument2))
		{
		}
		/// <summary>
		/// Takes an already built list, which should hold at least two arguments.
		/// </summary>
		internal MultiplyExpression(ExpressionList arguments):base(arguments)
		{
		}
		
		/// <summary>
		/// Returns the type of this operator
		/// </summary>
		/// <returns></returns>
		public override Expression.Operator GetOperator()
		{
		// Tells the engine this node is a multiplication.
		return Operator.H_OPERATOR_MULTIPLY;
		}
	}
}
