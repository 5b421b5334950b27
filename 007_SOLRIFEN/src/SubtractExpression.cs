using System;
using HVBA;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    /// <summary>
    /// This class represents subtraction expressions.
    /// </summary>    
    /// <remarks>
    /// See <a href="page_expression_syntax.html">Expression syntax</a> for a description of subtraction expressions.
    /// </remarks>
    [Guid("ad638a05-2eb0-0e4c-df56-2dfb3ec57d9d")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class SubtractExpression : CompositeExpression
    {
        /// <summary>
        /// Argument order is minuend, then subtrahend; swapping them changes the result.
        /// </summary>
        internal SubtractExpression(Expression argument1, Expression argument2) : base(new ExpressionList(argument1, argument2)) {}

        /// <summary>
        /// The list is passed to the base as given, without a copy.
        /// </summary>
        internal SubtractExpression(ExpressionList arguments) : base(arguments) {}

        /// <summary>
        /// Fixed operator tag for subtraction.
        /// </summary>
        public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_SUBTRACT;
        }
        
    }

}
