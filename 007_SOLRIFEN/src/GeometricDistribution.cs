/*
 * Composite expression whose operator is H_OPERATOR_GEOMETRIC; it is built from a prepared
 * argument list or from a single parameter p wrapped in a one-element ExpressionList.
 */
using System;
using System.Runtime.InteropServices;
namespace SOLRIFEN
{
    [Guid("079ac27d-78a0-2cbd-ff93-a6a4d25548da"), ClassInterface(ClassInterfaceType.AutoDual)]
    public class GeometricDistribution : CompositeExpression
    {
        internal GeometricDistribution(ExpressionList arguments) : base(arguments)
        {
        }
        internal GeometricDistribution(Expression p) : base(new ExpressionList(p))
        {
        }
                public override Expression.Operator GetOperator()
        {
            return Operator.H_OPERATOR_GEOMETRIC;
        }
    };
};
