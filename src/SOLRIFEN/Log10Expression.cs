using System.Runtime.InteropServices;
using HVBA;

namespace SOLRIFEN
{
	/// <summary>
	/// The arithmetic expression <code>Log10(a)</code> is the base 10 logarithm of <code>a</code>. It requires
	/// that the value of <code>a</code> is positive. If not, or if <code>a</code>
	/// is not a real number, then <code>Log10(a)</code> is Not-A-Number (NaN).
	/// </summary>
	[GuidAttribute("c0705f61-d7f6-b4b6-13d7-74bb3a063ede")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class Log10Expression : CompositeExpression
	{
		/// <summary>
		/// Accepts a prebuilt argument list; Log10 uses one argument.
		/// </summary>
		internal Log10Expression (ExpressionList arguments) : base (
			arguments)
		{ }

		/// <summary>
		/// Wraps the single argument; a value that is not positive yields NaN when evaluated.
		/// </summary>
		internal Log10Expression (Expression argument) : base (
			new ExpressionList (argument))
		{ }

		public override Expression.Operator GetOperator ()
		{
			return Expression.Operator.H_OPERATOR_LOG10;
		}
	}
}
