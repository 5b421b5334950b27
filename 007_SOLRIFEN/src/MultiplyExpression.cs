using System;
using HVBA;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    /// <summary>
    /// This class represents multiply expressions.
    /// </summary>    
    /// <remarks>
    /// See <a href="page_expression_syntax.html">Expression syntax</a> for a description of multiply expressions.
    /// </remarks>
    [Guid("82e076ba-0a38-c3b1-cf23-dd165ce0895e")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class MultiplyExpression : CompositeExpression
    {
        /// <summary>
        /// Two operands are wrapped in a two-element list in the given order.
        /// </summary>
        internal MultiplyExpression(Expression argument1, Expression argument2) : base(new ExpressionList(argument1, argument2)) {}
        
        /// <summary>
        /// The list is passed to the base as given, without a copy.
        /// </summary>
        internal MultiplyExpression(ExpressionList arguments) : base(arguments) {}

        /// <summary>
        /// Fixed operator tag for multiplication.
        /// </summary>
        public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_MULTIPLY;
        }
        
    }

}
