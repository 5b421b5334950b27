/*
 * Less-than-or-equals comparison node. The two-argument constructor stores argument1 before
 * argument2 in its ExpressionList, and that order is kept when the list is passed to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("3e8d23b0-6238-db0f-b5fa-a0168dcb1498")]
    public class LessThanOrEqualsExpression : CompositeExpression
    {
        internal LessThanOrEqualsExpression(Expression argument1, Expression argument2) : base(new ExpressionList(argument1, argument2)) { }
        internal LessThanOrEqualsExpression(ExpressionList argList): base(argList) {}

	public override SOLRIFEN.Expression.Operator GetOperator() 
	{
	    return Expression.Operator.H_OPERATOR_LESS_THAN_OR_EQUALS;
	}
    }
}
