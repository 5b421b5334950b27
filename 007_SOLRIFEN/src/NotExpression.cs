/*
 * Represents the logical negation of one argument expression. GetOperator's operator code
 * identifies it for the CompositeExpression base.
 */
using System;
using HVBA;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    /// <summary>
    /// This class represents the not-expression.
    /// </summary>    
    [Guid("09aaf4b1-d9be-34c3-b264-60ac8d57a15a")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class NotExpression : CompositeExpression
    {
        internal NotExpression(ExpressionList arguments) : base(arguments) {}
        
        /// <summary>
        /// The single-argument form wraps the argument in a one-entry ExpressionList, so both
        /// constructors give the base a list.
        /// </summary>
        internal NotExpression(Expression argument) : base(new ExpressionList(argument)) {}
        public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_NOT;
        }
        
    }

}
