/*
 * Composite expression reporting H_OPERATOR_GAMMA; it is built from a prepared list, from shape
 * and scale, or from shape, scale and location, packed into an ExpressionList.
 */
using System;
using System.Runtime.InteropServices;
namespace SOLRIFEN
{
    [Guid("e15a4d88-74a7-affd-9a0a-4fa4a1eb6bf3"), ClassInterface(ClassInterfaceType.AutoDual)]
    public class GammaDistribution : CompositeExpression
    {
        internal GammaDistribution(ExpressionList arguments) : base(arguments)
        {
        }
        internal GammaDistribution(Expression shape, Expression scale) : base(new ExpressionList(shape, scale))
        {
        }
        /// <summary>
        /// The list order is shape, scale, location, so the location is always the third argument.
        /// </summary>
        internal GammaDistribution(Expression shape, Expression scale, Expression location) : base(new ExpressionList(shape, scale, location))
        {
        }
                public override Expression.Operator GetOperator()
        {
            return Operator.H_OPERATOR_GAMMA;
        }
    };
};
