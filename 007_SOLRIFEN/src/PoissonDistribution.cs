using System;
using HVBA;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    /// <summary>
    /// This class represents the poisson function expression.
    /// </summary>    
    /// <remarks>
    /// See <a href="page_expression_syntax.html">Expression syntax</a> for a description of poisson function expressions.
    /// </remarks>
    [Guid("96f954aa-0889-917f-4712-b6752137cbf5")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class PoissonDistribution : CompositeExpression
    {
        /// <summary>
        /// The caller's list is copied into a new ExpressionList before it reaches the base.
        /// </summary>
        internal PoissonDistribution(ExpressionList arguments) : base(new ExpressionList(arguments)) {}
        
        /// <summary>
        /// The single lambda argument is wrapped in a one-element list.
        /// </summary>
        internal PoissonDistribution(Expression lambda) : base(new ExpressionList(lambda)) {}

        /// <summary>
        /// Fixed operator tag for the Poisson distribution.
        /// </summary>
        public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_POISSON;
        }
        
    }

}
