/*
 * Builds a composite expression tagged H_OPERATOR_TANH. A single argument is wrapped in a
 * one-element ExpressionList, while a prepared list goes to CompositeExpression as given.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    [Guid("9f2c85f0-178c-82bf-65e4-f336c386193b")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class TanhExpression : CompositeExpression
    {
        internal TanhExpression(ExpressionList arguments)
            : base(arguments)
        {
        }

        internal TanhExpression(Expression argument)
            : base(new ExpressionList(argument))
        {
        }

        public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_TANH;
        }
    }
}
