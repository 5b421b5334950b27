using System;
using HVBA;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    /// <summary>
    /// This class represents the normal function expression.
    /// </summary>    
    /// <remarks>
    /// See <a href="page_expression_syntax.html">Expression syntax</a> for a description of normal function expressions.
    /// </remarks>
    [Guid("c7f4dfeb-42db-6b6b-2b68-9b8e5d5c627c")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class NormalDistribution : CompositeExpression
    {
        /// <summary>
        /// Argument order is mean, then variance.
        /// </summary>
        internal NormalDistribution(Expression mean, Expression variance) : base(new ExpressionList(mean, variance)) {}

        /// <summary>
        /// The list is passed to the base as given, without a copy.
        /// </summary>
        internal NormalDistribution(ExpressionList arguments) : base(arguments) {}

        /// <summary>
        /// Fixed operator tag for the normal distribution.
        /// </summary>
        public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_NORMAL;
        }
        
    }

}
