/*
 * Represents a base-2 logarithm of one argument expression. GetOperator's operator code is what
 * marks this CompositeExpression as log2.
 */
using System;
using HVBA;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    /// <summary>
    /// This class represents the binary base logarithm function expression.
    /// </summary>    
    [Guid("4f99ace2-b257-11c4-d6ea-197ce2fb2cea")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class Log2Expression : CompositeExpression
    {
        internal Log2Expression(ExpressionList arguments) : base(arguments) {}
        
        /// <summary>
        /// The single-argument form wraps the argument in a one-entry ExpressionList, so both
        /// constructors hand the base class a list.
        /// </summary>
        internal Log2Expression(Expression argument) : base(new ExpressionList(argument)) {}


        public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_LOG2;
        }
        
    }

}
