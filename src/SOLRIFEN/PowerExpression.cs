#pragma warning disable 1591

namespace SOLRIFEN
{
	using System;
	using System.Runtime.InteropServices;
	/// <summary>
	///  <code>PowerExpression</code> represents the \b pow operator in object-oriented form. This operator takes two arguments, a base and an exponent.  It is described in further detail in General Syntax and Semantics.
	///  
	/// @see PlusExpression
	/// @see DivideExpression
	/// @see NotExpression
	///  
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual),Guid("c6ab01be-56d9-add3-ed07-66cb6c840545")]
	public class PowerExpression: CompositeExpression
	{
		
		/// <summary>
		/// The order base then exponent matters; for example, pow(2,3) is 8 while pow(3,2) is 9.
		/// </summary>
		internal PowerExpression(Expression b,Expression exponent):base(new ExpressionList(b,exponent))
		{
		}
		/// <summary>
		/// Takes an already built list that should hold two arguments.
		/// </summary>
		internal PowerExpression(ExpressionList arguments):base(arguments)
		{
		}
		
		/// <summary>
		/// Returns the type of this operator
		/// </summary>
		/// <returns>(type)</returns>
		public override Expression.Operator GetOperator()
		{
		// Tells the engine this node is a power.
		return Operator.H_OPERATOR_POWER;
		}
	}
}
