using System.Runtime.InteropServices;
using HVBA;

namespace SOLRIFEN
{
	/// <summary>
	/// The chance expression <code>Geometric(a)</code> has a geometric
	/// distribution with parameter <code>a</code>. That is, if <code>x</code> is distributed
	/// like <code>Geometric(a)</code> then <code>x</code> is distributed over the non-negative
	/// integers (all integers larger than -0.5) and <code>P[x = n] = (1-a)^n&nbsp;a</code> for
	/// each non-negative integer <code>n</code>.
	/// <p/>
	/// The expression requires that <ul>
	/// <li> <code>0</code> &lt; <code>a</code> &lt; <code>1</code>.
	/// </ul>
	/// If not, or if at least one argument is not a real number, the expression evaluates
	/// to Not-A-Number (NaN). 
	/// </summary>
	[GuidAttribute("010e6349-2a9c-6d26-9457-0fe1f771eb0d")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class GeometricDistribution : CompositeExpression
	{
		/// <summary>
		/// Accepts a prebuilt argument list as produced by a parser.
		/// </summary>
		internal GeometricDistribution (ExpressionList arguments) : base (
			arguments)
		{ }

		/// <summary>
		/// The single argument is the success probability, which must lie strictly between 0 and 1.
		/// </summary>
		internal GeometricDistribution (Expression p) : base (
			new ExpressionList (p))
		{ }

		public override Expression.Operator GetOperator ()
		{
			return Expression.Operator.H_OPERATOR_GEOMETRIC;
		}
	}
}
