/*
 * Represents a logical OR over the given argument list. GetOperator's operator code is its only
 * distinguishing trait.
 */
using System;
using HVBA;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    /// <summary>
    /// This class represents the or-expression.
    /// </summary>    
    [Guid("00154626-e8d8-4953-2128-d6131f372d3d")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class OrExpression : CompositeExpression
    {
        /// <summary>
        /// The list is routed through the ExpressionList constructor rather than handed to the base
        /// directly.
        /// </summary>
        internal OrExpression(ExpressionList arguments) : base(new ExpressionList(arguments)) {}
        
        public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_OR;
        }
        
    }

}
