#pragma warning disable 1591

namespace SOLRIFEN
{
	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	///  <code>MaxExpression</code> represents the \b max operator in object-oriented form. This operator takes zero or more arguments. This operator is described in further detail in General Syntax and Semantics.
	/// @see MinExpression
	/// </summary>
	[Guid("66f6ec61-2f35-8f4e-c6f7-a1f077663a69")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class MaxExpression: CompositeExpression
	{
		/// <summary>
		/// Copies the given list into a new one, so later changes to the caller's list do not reach
		/// this expression; an empty list is allowed.
		/// </summary>
		internal MaxExpression(ExpressionList arguments):base(new ExpressionList(arguments))
		{
		}
		
		/// <summary>
		/// Returns the type of this operator
		/// </summary>
		/// <returns></returns>
		public override Expression.Operator GetOperator()
		{
		// Tells the engine this node is a maximum.
		return Operator.H_OPERATOR_MAX;
		}
	}
}
