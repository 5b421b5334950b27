/*
 * Less-than comparison node. The two-argument constructor stores argument1 before argument2 in its
 * ExpressionList, keeping the operand order for the base.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("43c44415-7240-4ceb-f62f-3202d95e59ad")]
    public class LessThanExpression : CompositeExpression
    {
        internal LessThanExpression(Expression argument1, Expression argument2) : base(new ExpressionList(argument1, argument2)) { }
        internal LessThanExpression(ExpressionList argList): base(argList) {}

	public override SOLRIFEN.Expression.Operator GetOperator() 
	{
	    return Expression.Operator.H_OPERATOR_LESS_THAN;
	}
    }
}
