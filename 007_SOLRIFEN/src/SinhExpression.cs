using System;
using HVBA;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    /// <summary>
    /// This class represents the hyperbolic sinus function expression.
    /// </summary>    
    /// <remarks>
    /// See <a href="page_expression_syntax.html">Expression syntax</a> for a description of hyperbolic sinus function expressions.
    /// </remarks>
    [Guid("19243a51-17ae-1c0a-5f66-a9a8152e4440")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class SinhExpression : CompositeExpression
    {
        /// <summary>
        /// The list is passed to the base as given, without a copy.
        /// </summary>
        internal SinhExpression(ExpressionList arguments) : base(arguments) {}

        /// <summary>
        /// The single argument is wrapped in a one-element list.
        /// </summary>
        internal SinhExpression(Expression argument) : base(new ExpressionList(argument)) {}

        /// <summary>
        /// Fixed operator tag for the hyperbolic sine function.
        /// </summary>
        public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_SINH;
        }
        
    }

}
