#pragma warning disable 1591

namespace SOLRIFEN
{
	using System;
	using System.Runtime.InteropServices;
	/// <summary>
	///  <code>NegateExpression</code> represents the \b - operator in object-oriented form. This operator takes one argument. This operator is described in further detail in General Syntax and Semantics.
	///  
	/// @see ExpressionNode
	/// @see NumericDiscreteNode
	///  
	/// </summary>
	[Guid("a016f2f9-1bc4-2656-fc90-ef8f64dba532")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class NegateExpression: CompositeExpression
	{
		/// <summary>
		/// Unary minus; wraps the single argument into a one-element list.
		/// </summary>
		internal NegateExpression(Expression argument):base(new ExpressionList(argument))
		{
		}
		/// <summary>
		/// Takes an already built list; the operator expects one argument, which keeps it apart
		/// from subtraction.
		/// </summary>
		internal NegateExpression(ExpressionList arguments):base(arguments)
		{
		}
		
		/// <summary>
		/// Returns the type of this operator
		/// </summary>
		/// <returns></returns>
		public override Expression.Operator GetOperator()
		{
		// Tells the engine this node is a negation.
		return Operator.H_OPERATOR_NEGATE;
		}
	}
}
