/*
 * Represents a noisy-OR distribution over its argument list. GetOperator's operator code is its
 * only distinguishing trait.
 */
using System;
using HVBA;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    /// <summary>
    /// This class represents the noisy-OR distribution function expression.
    /// </summary>    
    [Guid("2fa50fa9-c8b9-262c-55ce-ce2278793a78")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class NoisyOrDistribution : CompositeExpression
    {
        /// <summary>
        /// The list is routed through the ExpressionList constructor rather than handed to the base
        /// directly.
        /// </summary>
        internal NoisyOrDistribution(ExpressionList arguments) : base(new ExpressionList(arguments)) {}

        public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_NOISYOR;
        }
        
    }

}
