#pragma warning disable 1591

namespace SOLRIFEN
{
	using System;
	using System.Runtime.InteropServices;
	/// <summary>
	///	 <code>SinhExpression</code> represents the \b sinh operator in object-oriented form. This operator takes one argument. This operator is described in further detail in General Syntax and Semantics.
	///  
	/// @see DivideExpression
	/// @see PlusExpression
	/// @see SqrtExpression
	///  
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual),Guid("abaffe78-7e88-0068-be25-3de45d54cf40")]
	public class SinhExpression: CompositeExpression
	{
		/// <summary>
		/// Takes an already built list that should hold one argument.
		/// </summary>
		internal SinhExpression(ExpressionList arguments):base(arguments)
		{
		}
		/// <summary>
		/// Wraps the single argument into a one-element list.
		/// </summary>
		internal SinhExpression(Expression argument):base(new ExpressionList(argument))
		{
		}
		
		/// <summary>
		/// Returns the type of this operator
		/// </summary>
		/// <returns>The operator</returns>
		public override Expression.Operator GetOperator()
		{
		// Tells the engine this node is a hyperbolic sine.
		return Operator.H_OPERATOR_SINH;
		}
	}
}
