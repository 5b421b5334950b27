using System.Runtime.InteropServices;
using HVBA;

namespace SOLRIFEN
{
	/// <summary>
	/// The arithmetic expression <code>GreaterThanOrEquals(a, b)</code> evaluates to <code>true</code>
	/// if <code>a</code> is greater than, or equal to, <code>b</code>. It evaluates to <code>false</code> if
	/// <code>a</code> is less than, <code>b</code>. If either of <code>a</code> and <code>b</code>
	/// is Not-A-Number (NaN), <code>GreaterThanOrEquals(a, b)</code> evaluates to Not-A-Number (NaN).
	/// </summary>
	[GuidAttribute("87da28f2-216e-2937-3ff8-fd5623649620")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class GreaterThanOrEqualsExpression : CompositeExpression
	{
		/// <summary>
		/// Argument order matters: the result is true when the first is at least the second.
		/// </summary>
		internal GreaterThanOrEqualsExpression (Expression argument1, Expression argument2) : base (
			new ExpressionList (argument1, argument2))
		{ }

		/// <summary>
		/// Accepts a prebuilt argument list as produced by a parser.
		/// </summary>
		internal GreaterThanOrEqualsExpression (ExpressionList arguments) : base (
			arguments)
		{ }

		public override Expression.Operator GetOperator ()
		{
			return Expression.Operator.H_OPERATOR_GREATER_THAN_OR_EQUALS;
		}
	}
}
