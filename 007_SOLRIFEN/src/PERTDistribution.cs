using System;
using HVBA;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    /// <summary>
    /// This class represents the PERT distribution expression.
    /// </summary>    
    /// <remarks>
    /// See <a href="page_expression_syntax.html">Expression syntax</a> for a description of PERT distribution expressions.
    /// </remarks>
    [Guid("2e969bdb-a8e7-d860-1557-5c56f868deff")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class PERTDistribution : CompositeExpression
    {
        /// <summary>
        /// The list is passed to the base as given, without a copy.
        /// </summary>
        internal PERTDistribution(ExpressionList arguments) : base(arguments) {}
        
        /// <summary>
        /// Argument order is min, mode, max, then shape.
        /// </summary>
        internal PERTDistribution(Expression min, Expression mode, Expression max, Expression shape) : base(new ExpressionList(min, mode, max, shape)) {}
        
        /// <summary>
        /// Form without a shape argument: min, mode and max only.
        /// </summary>
        internal PERTDistribution(Expression min, Expression mode, Expression max) : base(new ExpressionList(min, mode, max)) {}

        /// <summary>
        /// Fixed operator tag for the PERT distribution.
        /// </summary>
        public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_PERT;
        }
        
    }

}
