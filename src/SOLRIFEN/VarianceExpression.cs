/*
 * Builds a composite expression tagged H_OPERATOR_VARIANCE. A Node is first wrapped in a
 * NodeExpression, which then becomes the only element of the argument list.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("b17eddfd-fdf0-cb23-e97f-d025f722ee29")]
    public class VarianceExpression : CompositeExpression
    {
        internal VarianceExpression(Node node)
            : base(new ExpressionList(new NodeExpression(node)))
        {}

        internal VarianceExpression(ExpressionList arguments)
            : base(arguments)
        {
        }

        public override Operator GetOperator()
        {
            return Operator.H_OPERATOR_VARIANCE;
        }
    }
}
