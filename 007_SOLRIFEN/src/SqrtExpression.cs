using System;
using HVBA;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    /// <summary>
    /// This class represents the square root function expression.
    /// </summary>    
    /// <remarks>
    /// See <a href="page_expression_syntax.html">Expression syntax</a> for a description of square root function expressions.
    /// </remarks>
    [Guid("58bc96e1-f6c1-9d8f-b689-c5054e5cbd92")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class SqrtExpression : CompositeExpression
    {
        /// <summary>
        /// The list is passed to the base as given, without a copy.
        /// </summary>
        internal SqrtExpression(ExpressionList arguments) : base(arguments) {}

        /// <summary>
        /// The single argument is wrapped in a one-element list.
        /// </summary>
        internal SqrtExpression(Expression argument) : base(new ExpressionList(argument)) {}

        /// <summary>
        /// Fixed operator tag for the square root function.
        /// </summary>
        public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_SQRT;
        }
        
    }

}
