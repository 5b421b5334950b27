using System.Runtime.InteropServices;
using HVBA;

namespace SOLRIFEN
{
	/// <summary>
	/// The chance expression <code>Gamma(a, b, c)</code> has a gamma
	/// distribution with shape parameter <code>a</code>, scale <code>b</code>, 
	/// and location parameter <code>c</code> (which defaults to 0).
	/// <p/>
	/// The expression requires that <ul>
	/// <li> <code>a</code> &gt; 0, and
	/// <li> <code>b</code> &gt; 0.
	/// </ul>
	/// If not, or if at least one argument is not a real number, the expression evaluates
	/// to Not-A-Number (NaN). 
	/// </summary>
	[GuidAttribute("9a0a0d11-36dd-1465-dc14-8de1c9c44cb9")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class GammaDistribution : CompositeExpression
	{
		/// <summary>
		/// Accepts a prebuilt list in the order shape, scale, location.
		/// </summary>
		internal GammaDistribution (ExpressionList arguments) : base (
			arguments)
		{ }

		/// <summary>
		/// Shape and scale only, so the location keeps its default of 0.
		/// </summary>
		internal GammaDistribution (Expression shape, Expression scale) : base (
			new ExpressionList (shape, scale))
		{ }

		/// <summary>
		/// All three parameters, in the order the operator expects.
		/// </summary>
		internal GammaDistribution (Expression shape, Expression scale, Expression location) : base (
			new ExpressionList (shape, scale, location))
		{ }

		public override Expression.Operator GetOperator ()
		{
			return Expression.Operator.H_OPERATOR_GAMMA;
		}
	}
}
