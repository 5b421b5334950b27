#pragma warning disable 1591

namespace SOLRIFEN
{
	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	///  <code>Log2Expression</code> represents the \b log2 operator in object-oriented form. This operator takes a single argument and computes the Base-2 Logarithm of the argument. This operator is described in further detail in General Syntax and Semantics.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual),Guid("d04c035f-9397-5ae1-2c93-994b16363799")]
	public class Log2Expression: CompositeExpression
	{
		/// <summary>
		/// Takes an already built argument list, such as one produced when the engine hands back an
		/// existing expression; the operator expects exactly one argument.
		/// </summary>
		internal Log2Expression(ExpressionList arguments):base(arguments)
		{
		}
		/// <summary>
		/// Wraps the single argument into a one-element list for the base class.
		/// </summary>
		internal Log2Expression(Expression argument):base(new ExpressionList(argument))
		{
		}
		
		/// <summary>
		/// Returns the type of this operator
		/// </summary>
		/// <returns></returns>
		public override Expression.Operator GetOperator()
		{
		// Tells the engine this node is a base-2 logarithm.
		return Operator.H_OPERATOR_LOG2;
		}
	}
}
