using System.Runtime.InteropServices;
using HVBA;

namespace SOLRIFEN
{
	/// <summary>
	/// The arithmetic expression <code>LessThan(a, b)</code> evaluates to <code>true</code>
	/// if <code>a</code> is less than <code>b</code>. It evaluates to <code>false</code> if
	/// <code>a</code> is greater than, or equal to, <code>b</code>. If either of <code>a</code> and <code>b</code>
	/// is Not-A-Number (NaN), <code>LessThan(a, b)</code> evaluates to Not-A-Number (NaN).
	/// </summary>
	[GuidAttribute("7054091b-572d-4ea1-4785-e9e46c5aeac1")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class LessThanExpression : CompositeExpression
	{
		/// <summary>
		/// Argument order matters: the result is true when the first is below the second.
		/// </summary>
		internal LessThanExpression (Expression argument1, Expression argument2) : base (
			new ExpressionList (argument1, argument2))
		{ }

		/// <summary>
		/// Accepts a prebuilt argument list as produced by a parser.
		/// </summary>
		internal LessThanExpression (ExpressionList arguments) : base (
			arguments)
		{ }

		public override Expression.Operator GetOperator ()
		{
			return Expression.Operator.H_OPERATOR_LESS_THAN;
		}
	}
}
