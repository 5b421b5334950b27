using System;
using HVBA;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    /// <summary>
    /// This class represents unary negative expressions.
    /// </summary>    
    /// <remarks>
    /// See <a href="page_expression_syntax.html">Expression syntax</a> for a description of unary negative expressions.
    /// </remarks>
    [Guid("bab7f703-27e7-ec36-cc40-7bdeb48d8db2")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class NegateExpression : CompositeExpression
    {
        /// <summary>
        /// The single operand is wrapped in a one-element list for the base class.
        /// </summary>
        internal NegateExpression(Expression argument) : base(new ExpressionList(argument)) {}

        /// <summary>
        /// The list is passed to the base as given, without a copy.
        /// </summary>
        internal NegateExpression(ExpressionList arguments) : base(arguments) {}

        /// <summary>
        /// Fixed operator tag for unary negation.
        /// </summary>
        public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_NEGATE;
        }
        
    }

}
