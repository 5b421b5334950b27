using System;
using HVBA;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    /// <summary>
    /// This class represents the log-normal function expression.
    /// </summary>    
    /// <remarks>
    /// See <a href="page_expression_syntax.html">Expression syntax</a> for a description of log-normal function expressions.
    /// </remarks>
    [Guid("39273bac-7c3e-b0b4-6a91-252fc22975eb")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class LogNormalDistribution : CompositeExpression
    {
        /// <summary>
        /// The list is passed to the base as given, without a copy.
        /// </summary>
        internal LogNormalDistribution(ExpressionList arguments) : base(arguments) {}
        
        /// <summary>
        /// Argument order is mean, then variance; the list keeps that order.
        /// </summary>
        internal LogNormalDistribution(Expression mean, Expression variance) : base(new ExpressionList(mean, variance)) {}
       
        /// <summary>
        /// Adds a third argument, location, after mean and variance.
        /// </summary>
        internal LogNormalDistribution(Expression mean, Expression variance, Expression location) : base(new ExpressionList(mean, variance, location)) {}
        
        /// <summary>
        /// Fixed operator tag for the log-normal distribution.
        /// </summary>
        public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_LOGNORMAL;
        }
        
    }

}
