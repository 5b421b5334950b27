using System.Runtime.InteropServices;
using HVBA;

namespace SOLRIFEN
{
	/// <summary>
	/// The arithmetic expression <code>Floor(a)</code> returns the
	/// largest integer not larger than <code>a</code>. If <code>a</code>
	/// is not a real number, then <code>Floor(a)</code> is Not-A-Number (NaN).
	/// </summary>
	[GuidAttribute("eeaa4b02-c0ba-e4ad-b927-72c65da9071d")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class FloorExpression : CompositeExpression
	{
		/// <summary>
		/// Accepts a prebuilt argument list; Floor uses only one argument.
		/// </summary>
		internal FloorExpression (ExpressionList arguments) : base (
			arguments)
		{ }

		/// <summary>
		/// Wraps the single argument in a new list for the base class.
		/// </summary>
		internal FloorExpression (Expression argument) : base (
			new ExpressionList (argument))
		{ }

		public override Expression.Operator GetOperator ()
		{
			return Expression.Operator.H_OPERATOR_FLOOR;
		}
	}
}
