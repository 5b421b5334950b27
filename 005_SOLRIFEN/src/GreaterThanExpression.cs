/*
 * Greater-than comparison node. The two-argument constructor puts argument1 before argument2 in
 * the ExpressionList, so the list order records which operand is compared against which.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("602fdb52-c358-3f97-d914-0a0b37e5ef08")]
    public class GreaterThanExpression : CompositeExpression
    {
        internal GreaterThanExpression(Expression argument1, Expression argument2) : base(new ExpressionList(argument1, argument2)) { }
        internal GreaterThanExpression(ExpressionList argList): base(argList) {}

	public override SOLRIFEN.Expression.Operator GetOperator() 
	{
	    return Expression.Operator.H_OPERATOR_GREATER_THAN;
	}
    }
}
