/*
 * Builds a composite expression tagged H_OPERATOR_WEIBULL. The constructors pack shape and scale,
 * optionally followed by location, into an ExpressionList in that order, while a prepared list
 * goes to CompositeExpression unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("a16e850a-9d4b-8546-e8fc-0e1a55195133")]
    public class WeibullDistribution : CompositeExpression
    {
        internal WeibullDistribution(ExpressionList arguments)
            : base(arguments)
        {
        }

        internal WeibullDistribution(Expression shape, Expression scale)
            : base(new ExpressionList(shape, scale))
        {
        }

        internal WeibullDistribution(Expression shape, Expression scale, Expression location)
            : base(new ExpressionList(shape, scale, location))
        {
        }

        public override Expression.Operator GetOperator() {
            return Expression.Operator.H_OPERATOR_WEIBULL;
        }
    }
}
