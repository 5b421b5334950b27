using System.Runtime.InteropServices;
using HVBA;

namespace SOLRIFEN
{
	/// <summary>
	/// An expression that evaluates to e (base of the natural logarithms)
	/// to a power, which is given by the expression of the single argument.
	/// </summary>
	[GuidAttribute("90234a83-1772-72dc-3110-6628fe043e4b")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExpExpression : CompositeExpression
	{
		/// <summary>
		/// Accepts a prebuilt argument list, which suits parsers; the single argument is the
		/// exponent.
		/// </summary>
		internal ExpExpression (ExpressionList arguments) : base (
			arguments)
		{ }

		/// <summary>
		/// Wraps the one exponent in a fresh list so the base class always receives a list.
		/// </summary>
		internal ExpExpression (Expression argument) : base (
			new ExpressionList (argument))
		{ }

		/// <summary>
		/// The operator value identifies this node to the engine when the expression is converted.
		/// </summary>
		public override Expression.Operator GetOperator ()
		{
			return Expression.Operator.H_OPERATOR_EXP;
		}
	}
}
