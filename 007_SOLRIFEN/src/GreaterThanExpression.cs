/*
 * Composite expression reporting H_OPERATOR_GREATER_THAN; it is built from two operands packed
 * into an ExpressionList in argument order, or from a prepared list passed directly to
 * CompositeExpression.
 */
using System;
using System.Runtime.InteropServices;
namespace SOLRIFEN
{
    [Guid("725524bb-db53-c359-03d7-f16c0f06d902"), ClassInterface(ClassInterfaceType.AutoDual)]
    public class GreaterThanExpression : CompositeExpression
    {
        internal GreaterThanExpression(Expression argument1, Expression argument2) : base(new ExpressionList(argument1, argument2))
        {
        }
        internal GreaterThanExpression(ExpressionList arguments) : base(arguments)
        {
        }
                public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_GREATER_THAN;
        }
    };
};
