using System.Runtime.InteropServices;
using HVBA;

namespace SOLRIFEN
{
	/// <summary>
	/// The arithmetic expression <code>LessThanOrEquals(a, b)</code> evaluates to <code>true</code>
	/// if <code>a</code> is less than, or equal to, <code>b</code>. It evaluates to <code>false</code> if
	/// <code>a</code> is greater than <code>b</code>. If either of <code>a</code> and <code>b</code>
	/// is Not-A-Number (NaN), <code>LessThanOrEquals(a, b)</code> evaluates to Not-A-Number (NaN).
	/// </summary>
	[GuidAttribute("37dd161a-4d23-7484-4023-3c580d55dc82")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class LessThanOrEqualsExpression : CompositeExpression
	{
		/// <summary>
		/// Argument order matters: the result is true when the first is at most the second.
		/// </summary>
		internal LessThanOrEqualsExpression (Expression argument1, Expression argument2) : base (
			new ExpressionList (argument1, argument2))
		{ }

		/// <summary>
		/// Accepts a prebuilt argument list as produced by a parser.
		/// </summary>
		internal LessThanOrEqualsExpression (ExpressionList arguments) : base (
			arguments)
		{ }

		public override Expression.Operator GetOperator ()
		{
			return Expression.Operator.H_OPERATOR_LESS_THAN_OR_EQUALS;
		}
	}
}
