#pragma warning disable 1591

namespace SOLRIFEN
{
	using System;
	using System.Runtime.InteropServices;
	/// <summary>
	///  <code>NotExpression</code> represents the \b ! operator in object-oriented form. This operator takes one argument. This operator is described in further detail in General Syntax and Semantics.
	///  
	/// @see PowerExpression
	/// @see NotEqualsExpression
	/// @see MultiplyExpression
	///  
	/// </summary>
	[Guid("33cd9eb6-9974-5842-e278-3aa06912dbaa")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class NotExpression: CompositeExpression
	{
		/// <summary>
		/// Takes an already built list that should hold one Boolean argument.
		/// </summary>
		internal NotExpression(ExpressionList arguments):base(arguments)
		{
		}
		/// <summary>
		/// Wraps the single argument into a one-element list for the base class.
		/// </summary>
		internal NotExpression(Expression argument):base(new ExpressionList(argument))
		{
		}
		
		/// <summary>
		/// Returns the type of this operator
		/// </summary>
		/// <returns></returns>
		public override Expression.Operator GetOperator()
		{
		// Tells the engine this node is a logical not.
		return Operator.H_OPERATOR_NOT;
		}
	}
}
