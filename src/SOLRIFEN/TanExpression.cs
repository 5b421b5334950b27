/*
 * Builds a composite expression tagged H_OPERATOR_TAN. A single argument is wrapped in a
 * one-element ExpressionList, while a prepared list goes to CompositeExpression as given.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("2524f94e-a542-79e8-7a96-f35f8a55862e")]
    public class TanExpression : CompositeExpression
    {
        internal TanExpression(ExpressionList arguments)
            : base(arguments)
        {
        }

        internal TanExpression(Expression argument)
            : base(new ExpressionList(argument))
        {
        }

        public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_TAN;
        }
    }
}
