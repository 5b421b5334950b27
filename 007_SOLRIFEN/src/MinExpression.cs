/*
 * Represents a minimum over the given argument list. Its only distinguishing trait is the operator
 * code GetOperator returns.
 */
using System;
using HVBA;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    /// <summary>
    /// This class represents the minimum function expression.
    /// </summary>    
    [Guid("0694f820-1208-f824-e8ee-0f029b366297")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class MinExpression : CompositeExpression
    {
        /// <summary>
        /// The list is routed through the ExpressionList constructor rather than handed to the base
        /// directly.
        /// </summary>
        internal MinExpression(ExpressionList arguments) : base(new ExpressionList(arguments)) {}

        public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_MIN;
        }
        
    }

}
