/*
 * Conditional node built from three expressions, placed in an ExpressionList in the order
 * conditional, first, second; GetOperator reports the if operator.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("e7e0217d-f6f2-cf74-02e8-63a2ec9614d1")]
    public class IfExpression : CompositeExpression
    {
        internal IfExpression(ExpressionList argList): base(argList) {}
        internal IfExpression(Expression conditional, Expression first, Expression second) : base(new ExpressionList(conditional, first, second)) { }

	public override SOLRIFEN.Expression.Operator GetOperator() 
	{
	    return Expression.Operator.H_OPERATOR_IF;
	}
    }
}
