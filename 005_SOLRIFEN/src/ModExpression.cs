/*
 * Modulo operator node with two operands, given either as a list or as two expressions placed, in
 * order, into a new list.
 */
namespace SOLRIFEN
{

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("78e6bf05-cac0-216d-f2aa-39e49daecb1b")]
	public class ModExpression : CompositeExpression
	{
		internal ModExpression(ExpressionList arguments) : base(arguments)
		{
		}

		internal ModExpression(Expression argument1, Expression argument2) : base(new ExpressionList(argument1, argument2))
		{
		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_MOD;
		}
	}

}
