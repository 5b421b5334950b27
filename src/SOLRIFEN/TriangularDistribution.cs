/*
 * Builds a composite expression tagged H_OPERATOR_TRIANGULAR. The three-argument constructor packs
 * min, mode and max into an ExpressionList in that order, while a prepared list goes to
 * CompositeExpression as given.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("5cf79c9e-76e1-af2d-2ea6-9ba54a9e3e29")]
    public class TriangularDistribution : CompositeExpression
    {
        internal TriangularDistribution(Expression min, Expression mode, Expression max)
            : base(new ExpressionList(min, mode, max))
        {
        }

        internal TriangularDistribution(ExpressionList arguments)
            : base(arguments)
        {
        }

        public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_TRIANGULAR;
        }
    }
}
