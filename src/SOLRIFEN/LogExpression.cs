#pragma warning disable 1591

namespace SOLRIFEN
{
	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	///  <code>LogExpression</code> represents the \b log operator in object-oriented form. This operator takes a single argument and computes the Natural Logarithm of the argument. This operator is described in further detail in General Syntax and Semantics.
	/// </summary>
	[Guid("a0c227a8-8d2e-dc66-9d73-2bd94c6fb93a")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class LogExpression: CompositeExpression
	{
		/// <summary>
		/// Takes an already built argument list; the operator expects exactly one argument.
		/// </summary>
		internal LogExpression(ExpressionList arguments):base(arguments)
		{
		}
		/// <summary>
		/// Wraps the single argument into a one-element list for the base class.
		/// </summary>
		internal LogExpression(Expression argument):base(new ExpressionList(argument))
		{
		}
		
		/// <summary>
		/// Returns the type of this operator
		/// </summary>
		/// <returns></returns>
		public override Expression.Operator GetOperator()
		{
		// Tells the engine this node is a natural logarithm.
		return Operator.H_OPERATOR_LOG;
		}
	}
}
