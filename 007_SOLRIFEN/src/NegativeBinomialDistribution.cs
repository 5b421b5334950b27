/*
 * Represents a negative binomial distribution over its argument expressions. GetOperator's
 * operator code marks the CompositeExpression as this distribution.
 */
using System;
using HVBA;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    /// <summary>
    /// This class represents the negative binomial function expression.
    /// </summary>    
    [Guid("40b781f7-5837-b586-c8ec-78f8bb44ddc8")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class NegativeBinomialDistribution : CompositeExpression
    {
        internal NegativeBinomialDistribution(ExpressionList arguments) : base(arguments) {}
        
        /// <summary>
        /// Builds a two-entry list with r first and p second; the order of this list is how the two
        /// parameters are told apart.
        /// </summary>
        internal NegativeBinomialDistribution(Expression r, Expression p) : base(new ExpressionList(r, p)) {}

        public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_NEGATIVEBINOMIAL;
        }
        
    }

}
