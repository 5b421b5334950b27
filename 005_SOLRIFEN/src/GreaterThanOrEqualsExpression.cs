/*
 * Greater-than-or-equals comparison node. The two-argument constructor keeps argument1 before
 * argument2 in its ExpressionList, and that order is kept when the list is handed to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("d28b25b9-9b52-dda1-c719-e658c7d53b86")]
    public class GreaterThanOrEqualsExpression : CompositeExpression
    {
        internal GreaterThanOrEqualsExpression(Expression argument1, Expression argument2) : base(new ExpressionList(argument1, argument2)) { }
        internal GreaterThanOrEqualsExpression(ExpressionList argList): base(argList) {}

	public override SOLRIFEN.Expression.Operator GetOperator() 
	{
	    return Expression.Operator.H_OPERATOR_GREATER_THAN_OR_EQUALS;
	}
    }
}
