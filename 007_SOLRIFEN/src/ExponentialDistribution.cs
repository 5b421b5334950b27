/*
 * Composite expression reporting H_OPERATOR_EXPONENTIAL; constructors take a prepared argument
 * list, a scale alone, or a scale plus a location, each packed into an ExpressionList for
 * CompositeExpression.
 */
using System;
using System.Runtime.InteropServices;
namespace SOLRIFEN
{
    [Guid("0e2faf72-6f9d-5b8d-fc3f-22d7c6ae5294"), ClassInterface(ClassInterfaceType.AutoDual)]
    public class ExponentialDistribution : CompositeExpression
    {
        internal ExponentialDistribution(ExpressionList arguments) : base(arguments)
        {
        }
        internal ExponentialDistribution(Expression scale) : base(new ExpressionList(scale))
        {
        }
        /// <summary>
        /// Arguments are stored in the order scale, then location, so index 0 of the list is always
        /// the scale.
        /// </summary>
        internal ExponentialDistribution(Expression scale, Expression location) : base(new ExpressionList(scale, location))
        {
        }
                public override Expression.Operator GetOperator()
        {
            return Operator.H_OPERATOR_EXPONENTIAL;
        }
    };
};
