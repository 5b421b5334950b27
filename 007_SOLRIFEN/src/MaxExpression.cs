/*
 * Represents a maximum over the given argument list. Its only distinguishing trait is the operator
 * code GetOperator returns.
 */
using System;
using HVBA;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    /// <summary>
    /// This class represents the maximum function expression.
    /// </summary>    
    [Guid("521756f9-b6b5-e992-2b8d-d2b62a5ef29f")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class MaxExpression : CompositeExpression
    {
        /// <summary>
        /// The list is routed through the ExpressionList constructor rather than handed to the base
        /// directly.
        /// </summary>
        internal MaxExpression(ExpressionList arguments) : base(new ExpressionList(arguments)) {}

        public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_MAX;
        }
        
    }

}
