#pragma warning disable 1591

namespace SOLRIFEN
{
	using System;
	using System.Runtime.InteropServices;
	/// <summary>
	///  <code>SinExpression</code> represents the \b sin operator in object-oriented form. This operator takes one argument. The argument must be a number. This operator is described in further detail in General Syntax and Semantics.
	///  
	/// @see PowerExpression
	/// @see NotExpression
	/// @see LogExpression
	///  
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual),Guid("b7b918a1-071f-caae-7175-2efad66c1165")]
	public class SinExpression: CompositeExpression
	{
		/// <summary>
		/// Takes an already built list that should hold one numeric argument.
		/// </summary>
		internal SinExpression(ExpressionList arguments):base(arguments)
		{
		}
		/// <summary>
		/// Wraps the single argument into a one-element list.
		/// </summary>
		internal SinExpression(Expression argument):base(new ExpressionList(argument))
		{
		}
		
		/// <summary>
		/// Returns the type of this operator
		/// </summary>
		/// <returns></returns>
		public override Expression.Operator GetOperator()
		{
		// Tells the engine this node is a sine.
		return Operator.H_OPERATOR_SIN;
		}
	}
}
