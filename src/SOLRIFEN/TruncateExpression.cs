/*
 * Builds a composite expression tagged H_OPERATOR_TRUNCATE from two or three arguments, or from a
 * prepared list. The three-argument form keeps the order low, distribution, high in its
 * ExpressionList.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("63c899e8-f285-0f60-e9ba-0e219890c15e")]
    public class TruncateExpression : CompositeExpression
    {
        internal TruncateExpression(ExpressionList arguments)
            : base(arguments)
        {
        }

        internal TruncateExpression(Expression low, Expression distribution, Expression high)
            : base(new ExpressionList(low, distribution, high))
        {
        }

        /// <summary>
        /// The two-argument form builds a two-element list, with a first and b second.
        /// </summary>
        internal TruncateExpression(Expression a, Expression b)
            : base(new ExpressionList(a, b))
        {
        }

        public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_TRUNCATE;
        }
    }
}
