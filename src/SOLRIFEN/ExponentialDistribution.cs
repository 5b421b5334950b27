using System.Runtime.InteropServices;
using HVBA;

namespace SOLRIFEN
{
	/// <summary>
	/// The chance expression <code>Exponential(a, b)</code> has an exponential
	/// distribution with scale parameter <code>a</code> and location parameter
	/// <code>b</code> (which defaults to 0).
	/// <p/>
	/// The expression requires that <ul>
	/// <li> <code>a</code> &gt; 0.
	/// </ul>
	/// If not, or if at least one argument is not a real number, the expression evaluates
	/// to Not-A-Number (NaN). 
	/// </summary>
	[GuidAttribute("509ab1aa-de34-da4c-b165-3159d2fdb690")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExponentialDistribution : CompositeExpression
	{
		/// <summary>
		/// Accepts a prebuilt argument list; one entry gives scale only, a second entry adds the
		/// location.
		/// </summary>
		internal ExponentialDistribution (ExpressionList arguments) : base (
			arguments)
		{ }

		/// <summary>
		/// Scale only, so the location keeps its default of 0.
		/// </summary>
		internal ExponentialDistribution (Expression scale) : base (
			new ExpressionList (scale))
		{ }

		/// <summary>
		/// Argument order is scale, then location, and the operator depends on that order.
		/// </summary>
		internal ExponentialDistribution (Expression scale, Expression location) : base (
			new ExpressionList (scale, location))
		{ }

		public override Expression.Operator GetOperator ()
		{
			return Expression.Operator.H_OPERATOR_EXPONENTIAL;
		}
	}
}
