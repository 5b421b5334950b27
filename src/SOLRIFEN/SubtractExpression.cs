#pragma warning disable 1591

namespace SOLRIFEN
{
	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	///  <code>SubtractExpression</code> represents the \b - operator in object-oriented form. This operator takes two arguments. This operator is described in further detail in General Syntax and Semantics.
	///  
	/// @see ExpressionNode
	/// @see NumericDiscreteNode
	///  
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual),Guid("a196c28f-b6b4-e37f-eae3-b4bbb88092bb")]
	public class SubtractExpression: CompositeExpression
	{
		/// <summary>
		/// Order matters: the result is argument1 minus argument2, for example 5 - 2 gives 3.
		/// </summary>
		internal SubtractExpression(Expression argument1,Expression argument2):base(new ExpressionList(argument1,argument2))
		{
		}
		/// <summary>
		/// Takes an already built list that should hold two arguments; a single argument would be
		/// negation instead.
		/// </summary>
		internal SubtractExpression(ExpressionList arguments):base(arguments)
		{
		}
		/// <summary>
		/// Returns the type of this operator
		/// </summary>
		/// <returns></returns>
		public override Expression.Operator GetOperator()
		{
		// Tells the engine this node is a subtraction.
		return Operator.H_OPERATOR_SUBTRACT;
		}
	}
}
