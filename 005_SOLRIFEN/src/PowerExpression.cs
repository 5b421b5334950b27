/*
 * Power operator node with base then exponent, given either as a list or as two expressions
 * placed, in that order, into a new list.
 */
namespace SOLRIFEN
{

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("5e777ee2-2ff9-c0a4-b0e8-19276c2237f9")]
	public class PowerExpression : CompositeExpression
	{
		internal PowerExpression(Expression b, Expression exponent) : base(new ExpressionList(b, exponent))
		{
		}

		internal PowerExpression(ExpressionList arguments) : base(arguments)
		{
		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_POWER;
		}
	}

}
