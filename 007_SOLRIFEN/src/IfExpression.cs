/*
 * Composite expression reporting H_OPERATOR_IF; it is built from a prepared list or from a
 * condition followed by two branch expressions, stored in that order in an ExpressionList.
 */
using System;
using System.Runtime.InteropServices;
namespace SOLRIFEN
{
    [Guid("318be149-5f07-9d2a-d581-4bb07e27af5a"), ClassInterface(ClassInterfaceType.AutoDual)]
    public class IfExpression : CompositeExpression
    {
        internal IfExpression(ExpressionList arguments) : base(arguments)
        {
        }
        internal IfExpression(Expression conditional, Expression first, Expression second) : base(new ExpressionList(conditional, first, second))
        {
        }
                public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_IF;
        }
    };
};
