using System.Runtime.InteropServices;
using HVBA;

namespace SOLRIFEN
{
	/// <summary>
	/// The arithmetic expression <code>If(a, b, c)</code> has value <code>b</code>
	/// if <code>a</code> evaluates to <code>true</code>. Otherwise, the
	/// expression evaluates to <code>c</code>.
	/// <p/>
	/// The second argument and the third argument to <code>If</code> must have a common
	/// subtype.
	/// </summary>
	[GuidAttribute("22995207-b381-f1f2-de40-878e49d89cb9")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class IfExpression : CompositeExpression
	{
		/// <summary>
		/// Accepts a prebuilt list in the order condition, then-value, else-value.
		/// </summary>
		internal IfExpression (ExpressionList arguments) : base (
			arguments)
		{ }

		/// <summary>
		/// The two branch expressions must share a subtype for the expression to be valid.
		/// </summary>
		internal IfExpression (Expression conditional,
							   Expression first, Expression second) : base (
			new ExpressionList (conditional, first, second))
		{ }

		public override Expression.Operator GetOperator ()
		{
			return Expression.Operator.H_OPERATOR_IF;
		}
	}
}
