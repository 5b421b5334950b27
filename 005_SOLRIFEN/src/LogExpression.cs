/*
 * Natural-log operator node holding one argument, passed either as a list or as a single
 * expression wrapped into a new list.
 */
namespace SOLRIFEN
{

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("92fde222-165d-9de8-9d5f-696e154dde5a")]
	public class LogExpression : CompositeExpression
	{
		internal LogExpression(ExpressionList arguments) : base(arguments)
		{
		}

		internal LogExpression(Expression argument) : base(new ExpressionList(argument))
		{
		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_LOG;
		}
	}

}
