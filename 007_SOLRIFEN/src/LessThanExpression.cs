/*
 * Composite expression reporting H_OPERATOR_LESS_THAN; it is built from two operands packed into
 * an ExpressionList in argument order, or from a prepared list passed directly to
 * CompositeExpression.
 */
using System;
using System.Runtime.InteropServices;
namespace SOLRIFEN
{
    [Guid("8e200964-a5c7-6d38-b726-f9fef3c6849a"), ClassInterface(ClassInterfaceType.AutoDual)]
    public class LessThanExpression : CompositeExpression
    {
        internal LessThanExpression(Expression argument1, Expression argument2) : base(new ExpressionList(argument1, argument2))
        {
        }
        internal LessThanExpression(ExpressionList arguments) : base(arguments)
        {
        }
                public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_LESS_THAN;
        }
    };
};
