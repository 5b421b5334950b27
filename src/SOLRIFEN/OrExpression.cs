#pragma warning disable 1591

namespace SOLRIFEN
{
	using System;
	using System.Runtime.InteropServices;
	/// <summary>
	///  <code>OrExpression</code> represents the \b or operator in object-oriented form. This operator takes zero or more arguments, which must all be Boolean values. The operator is true if any argument is true. This operator is described in further detail in General Syntax and Semantics.
	///  
	/// @see NotExpression
	/// @see DivideExpression
	/// @see NegateExpression
	///  
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual),Guid("124bd71d-978f-9daf-fb19-d5516f191532")]
	public class OrExpression: CompositeExpression
	{
		/// <summary>
		/// Copies the given list into a new one; an empty list is allowed, and every argument must
		/// be Boolean.
		/// </summary>
		internal OrExpression(ExpressionList arguments):base(new ExpressionList(arguments))
		{
		}
		
		/// <summary>
		/// Returns the type of this operator
		/// </summary>
		/// <returns></returns>
		public override Expression.Operator GetOperator()
		{
		// Tells the engine this node is a logical or.
		return Operator.H_OPERATOR_OR;
		}
	}
}
#pragma warning restore 1591
