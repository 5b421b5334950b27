/*
 * Truncation expression with either three arguments (low, distribution, high) or two, kept in the
 * given order in one ExpressionList for CompositeExpression. GetOperator reports
 * H_OPERATOR_TRUNCATE.
 */
using System;
namespace SOLRIFEN
{
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("94e10a4f-ee65-871d-47fd-6214e069052e")]
	public class TruncateExpression : CompositeExpression
	{
		internal TruncateExpression(ExpressionList arguments) : base(arguments) {}
		internal TruncateExpression(Expression low, Expression distribution, Expression high) : base(new ExpressionList(low, distribution, high)) {}
		/// <summary>
		/// The two-argument form stores exactly a and b, so the argument count, 2 or 3, is what
		/// separates the forms.
		/// </summary>
		internal TruncateExpression(Expression a, Expression b) : base(new ExpressionList(a, b)) {}
		
		public override Expression.Operator GetOperator() { 
			return Expression.Operator.H_OPERATOR_TRUNCATE;
		}
	}
}
