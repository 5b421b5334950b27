/*
 * Represents a modulo of two argument expressions. GetOperator's operator code identifies the
 * operation for this CompositeExpression.
 */
using System;
using HVBA;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    /// <summary>
    /// This class represents the modulo function expression.
    /// </summary>    
    [Guid("09ff6936-9a8a-4ec7-a2a3-e7010c849eed")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ModExpression : CompositeExpression
    {
        internal ModExpression(ExpressionList arguments) : base(arguments) {}

        /// <summary>
        /// Builds a two-entry list from argument1 then argument2; the operands are positional, so
        /// swapping them changes the expression.
        /// </summary>
        internal ModExpression(Expression argument1, Expression argument2) : base(new ExpressionList(argument1, argument2)) {}
       
        public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_MOD;
        }
        
    }

}
