using System.Runtime.InteropServices;
using HVBA;

namespace SOLRIFEN
{
	/// <summary>
	/// The arithmetic expression <code>GreaterThan(a, b)</code> evaluates to <code>true</code>
	/// if <code>a</code> is greater than <code>b</code>. It evaluates to <code>false</code> if
	/// <code>a</code> is less than, or equal to, <code>b</code>. If either of <code>a</code> and <code>b</code>
	/// is Not-A-Number (NaN), <code>GreaterThan(a, b)</code> evaluates to Not-A-Number (NaN).
	/// </summary>
	[GuidAttribute("0bff3c4d-58fb-55b0-66ed-aa88420203a2")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class GreaterThanExpression : CompositeExpression
	{
		/// <summary>
		/// Argument order matters: the result is true when the first exceeds the second.
		/// </summary>
		internal GreaterThanExpression (Expression argument1, Expression argument2) : base (
			new ExpressionList (argument1, argument2))
		{ }

		/// <summary>
		/// Accepts a prebuilt argument list as produced by a parser.
		/// </summary>
		internal GreaterThanExpression (ExpressionList arguments) : base (
			arguments)
		{ }

		public override Expression.Operator GetOperator ()
		{
			return Expression.Operator.H_OPERATOR_GREATER_THAN;
		}
	}
}
