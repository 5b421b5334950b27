#pragma warning disable 1591

namespace SOLRIFEN
{
	using System;
	using System.Runtime.InteropServices;
	/// <summary>
	///  <code>MinExpression</code> represents the \b min operator in object-oriented form. This operator takes zero or more arguments. This operator is described in further detail in General Syntax and Semantics.
	/// @see MaxExpression
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual),Guid("317c0d78-a9ff-b062-dfdd-bc00a200d6ba")]
	public class MinExpression: CompositeExpression
	{
		/// <summary>
		/// Copies the given list into a new one, so later changes to the caller's list do not reach
		/// this expression; an empty list is allowed.
		/// </summary>
		internal MinExpression(ExpressionList arguments):base(new ExpressionList(arguments))
		{
		}
		/// <summary>
		/// Returns the type of this operator
		/// </summary>
		/// <returns></returns>
		public override Expression.Operator GetOperator()
		{
		// Tells the engine this node is a minimum.
		return Operator.H_OPERATOR_MIN;
		}
	}
}
