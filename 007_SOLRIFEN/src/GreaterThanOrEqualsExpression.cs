/*
 * Composite expression reporting H_OPERATOR_GREATER_THAN_OR_EQUALS; it is built from two operands
 * kept in argument order in an ExpressionList, or from a prepared list passed directly to
 * CompositeExpression.
 */
using System;
using System.Runtime.InteropServices;
namespace SOLRIFEN
{
    [Guid("f2ac3bb4-09d9-12ff-e838-fca13842e2a7"), ClassInterface(ClassInterfaceType.AutoDual)]
    public class GreaterThanOrEqualsExpression : CompositeExpression
    {
        internal GreaterThanOrEqualsExpression(Expression argument1, Expression argument2) : base(new ExpressionList(argument1, argument2))
        {
        }
        internal GreaterThanOrEqualsExpression(ExpressionList arguments) : base(arguments)
        {
        }
                public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_GREATER_THAN_OR_EQUALS;
        }
    };
};
