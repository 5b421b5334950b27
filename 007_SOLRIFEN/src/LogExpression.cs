/*
 * Represents a natural logarithm of one argument expression. GetOperator's operator code is what
 * tells this CompositeExpression apart from the base-2 variant.
 */
using System;
using HVBA;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    /// <summary>
    /// This class represents the <em>natural</em> logarithm function expression.
    /// </summary>    
    [Guid("3a491ced-9c71-65f2-e257-09c92ef0871b")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class LogExpression : CompositeExpression
    {
        internal LogExpression(ExpressionList arguments) : base(arguments) {}
        
        /// <summary>
        /// The single-argument form wraps the argument in a one-entry ExpressionList, so both
        /// constructors give the base class a list.
        /// </summary>
        internal LogExpression(Expression argument) : base(new ExpressionList(argument)) {}


        public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_LOG;
        }
        
    }

}
