/*
 * Represents a not-equals comparison of two argument expressions. GetOperator's operator code
 * identifies the comparison for this CompositeExpression.
 */
using System;
using HVBA;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    /// <summary>
    /// This class represents the not-equals expression.
    /// </summary>    
    [Guid("15068865-c2d1-5f7d-2f2a-ce26940166a7")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class NotEqualsExpression : CompositeExpression
    {
        /// <summary>
        /// Builds a two-entry list from argument1 then argument2. The list-based constructor
        /// accepts any argument list.
        /// </summary>
        internal NotEqualsExpression(Expression argument1, Expression argument2) : base(new ExpressionList(argument1, argument2)) {}

        internal NotEqualsExpression(ExpressionList arguments) : base(arguments) {}

        public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_NOT_EQUALS;
        }
        
    }

}
