/*
 * Composite expression reporting H_OPERATOR_LESS_THAN_OR_EQUALS; it is built from two operands
 * kept in argument order in an ExpressionList, or from a prepared list handed directly to
 * CompositeExpression.
 */
using System;
using System.Runtime.InteropServices;
namespace SOLRIFEN
{
    [Guid("e310c4ad-662f-203a-fa05-918ae1890b61"), ClassInterface(ClassInterfaceType.AutoDual)]
    public class LessThanOrEqualsExpression : CompositeExpression
    {
        internal LessThanOrEqualsExpression(Expression argument1, Expression argument2) : base(new ExpressionList(argument1, argument2))
        {
        }
        internal LessThanOrEqualsExpression(ExpressionList arguments) : base(arguments)
        {
        }
                public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_LESS_THAN_OR_EQUALS;
        }
    };
};
