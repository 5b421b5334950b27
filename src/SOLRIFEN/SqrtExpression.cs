#pragma warning disable 1591

namespace SOLRIFEN
{
	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	///  <code>SqrtExpression</code> represents the \b sqrt operator in object-oriented form. This operator takes one argument. This operator is described in further detail in General Syntax and Semantics.
	///  
	/// @see PowerExpression
	/// @see LogExpression
	///  
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual),Guid("6a976dc1-b6b5-6353-6838-6affcf692395")]
	public class SqrtExpression: CompositeExpression
	{
		
		/// <summary>
		/// Takes an already built list that should hold one argument.
		/// </summary>
		internal SqrtExpression(ExpressionList arguments):base(arguments)
		{
		}
		/// <summary>
		/// Wraps the single argument into a one-element list.
		/// </summary>
		internal SqrtExpression(Expression  argument):base(new ExpressionList(argument))
		{
		}
		
		/// <summary>
		/// Returns the type of this operator
		/// </summary>
		/// <returns>SQRT</returns>
		public override Expression.Operator GetOperator()
		{
		// Tells the engine this node is a square root.
		return Operator.H_OPERATOR_SQRT;
		}
	}
}
