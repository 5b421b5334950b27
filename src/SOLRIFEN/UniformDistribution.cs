/*
 * Builds a composite expression tagged H_OPERATOR_UNIFORM. The two-argument constructor packs a
 * and b into an ExpressionList in that order, while a prepared list goes to CompositeExpression
 * unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("f6eb0010-ece7-e629-f900-e6bae3283f2d")]
    public class UniformDistribution : CompositeExpression
    {
        internal UniformDistribution(ExpressionList arguments)
            : base(arguments)
        {
        }

        internal UniformDistribution(Expression a, Expression b)
            : base(new ExpressionList(a, b))
        {
        }

        public override Expression.Operator GetOperator() {
            return Expression.Operator.H_OPERATOR_UNIFORM;
        }
    }
}
