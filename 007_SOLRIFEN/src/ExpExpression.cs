/*
 * Composite expression whose operator is H_OPERATOR_EXP; the one-argument constructor wraps its
 * operand in a one-element ExpressionList, while the other hands a prepared list straight to
 * CompositeExpression.
 */
using System;
using System.Runtime.InteropServices;
namespace SOLRIFEN
{
    [Guid("6348b0e9-75c0-508f-ac9e-69cc501d85c8"), ClassInterface(ClassInterfaceType.AutoDual)]
    public class ExpExpression : CompositeExpression
    {
        internal ExpExpression(ExpressionList arguments) : base(arguments)
        {
        }
        internal ExpExpression(Expression argument) : base(new ExpressionList(argument))
        {
        }
                public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_EXP;
        }
    };
};
