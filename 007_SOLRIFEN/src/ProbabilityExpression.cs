/*
 * Represents a probability expression with one argument expression. GetOperator's operator code
 * identifies it for the CompositeExpression base.
 */
using System;
using HVBA;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    /// <summary>
    /// This class represents probability expressions.
    /// </summary>    
    [Guid("bbb2326b-a853-5142-cbbd-379f60439e6d")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ProbabilityExpression : CompositeExpression
    {
        /// <summary>
        /// The single-expression form wraps its argument in a one-entry ExpressionList, so both
        /// constructors hand the base a list.
        /// </summary>
        internal ProbabilityExpression(Expression expression) : base(new ExpressionList(expression)) {}
        
        internal ProbabilityExpression(ExpressionList arguments) : base(arguments) {}

        public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_PROBABILITY;
        }
        
    }

}
