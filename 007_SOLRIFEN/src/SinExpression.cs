using System;
using HVBA;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    /// <summary>
    /// This class represents the sinus function expression.
    /// </summary>    
    /// <remarks>
    /// See <a href="page_expression_syntax.html">Expression syntax</a> for a description of sinus function expressions.
    /// </remarks>
    [Guid("ece9b970-f23b-1f0c-9083-d765819811ee")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class SinExpression : CompositeExpression
    {
        /// <summary>
        /// The list is passed to the base as given, without a copy.
        /// </summary>
        internal SinExpression(ExpressionList arguments) : base(arguments) {}
        
        /// <summary>
        /// The single argument is wrapped in a one-element list.
        /// </summary>
        internal SinExpression(Expression argument) : base(new ExpressionList(argument)) {}

        /// <summary>
        /// Fixed operator tag for the sine function.
        /// </summary>
        public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_SIN;
        }
        
    }

}
