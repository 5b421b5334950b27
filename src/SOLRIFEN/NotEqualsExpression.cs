#pragma warning disable 1591

namespace SOLRIFEN
{
	using System;
	using System.Runtime.InteropServices;
	/// <summary>
	///  <code>NotEqualsExpression</code> represents the \b != operator in object-oriented form. This operator takes two arguments. This operator is described in further detail in General Syntax and Semantics.
	///  
	/// @see DivideExpression
	/// @see PlusExpression
	///  
	/// </summary>
	[Guid("b4726ca9-2182-9b45-be65-e0f63c1a2092")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class NotEqualsExpression: CompositeExpression
	{
		/// <summary>
		/// Two-argument form; the result is true when the arguments differ.
		/// </summary>
		internal NotEqualsExpression(Expression argument1,Expression argument2):base(new ExpressionList(argument1,argument2))
		{
		}
		/// <summary>
		/// Takes an already built list that should hold two arguments.
		/// </summary>
		internal NotEqualsExpression(ExpressionList arguments):base(arguments)
		{
		}
		
		/// <summary>
		/// Returns the type of this operator
		/// </summary>
		/// <returns></returns>
		public override Expression.Operator GetOperator()
		{
		// Tells the engine this node is an inequality test.
		return Operator.H_OPERATOR_NOT_EQUALS;
		}
	}
}
