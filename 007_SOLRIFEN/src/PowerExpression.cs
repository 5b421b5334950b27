using System;
using HVBA;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    /// <summary>
    /// This class represents power expressions.
    /// </summary>    
    /// <remarks>
    /// See <a href="page_expression_syntax.html">Expression syntax</a> for a description of power expressions.
    /// </remarks>
    [Guid("92a4fa11-e5d9-eec9-b95d-346bf38121b0")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class PowerExpression : CompositeExpression
    {
        /// <summary>
        /// Argument order is base, then exponent; swapping them changes the result.
        /// </summary>
        internal PowerExpression(Expression b, Expression exponent) : base(new ExpressionList(b, exponent)) {}
        
        /// <summary>
        /// The list is passed to the base as given, without a copy.
        /// </summary>
        internal PowerExpression(ExpressionList arguments) : base(arguments) {}

        /// <summary>
        /// Fixed operator tag for power.
        /// </summary>
        public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_POWER;
        }
        
    }

}
