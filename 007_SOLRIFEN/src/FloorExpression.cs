/*
 * Composite expression whose operator is H_OPERATOR_FLOOR; it is built from a prepared argument
 * list or from a single operand wrapped in a one-element ExpressionList.
 */
using System;
using System.Runtime.InteropServices;
namespace SOLRIFEN
{
    [Guid("fac4a515-2ed9-29de-61d6-98c283cda66f"), ClassInterface(ClassInterfaceType.AutoDual)]
    public class FloorExpression : CompositeExpression
    {
        internal FloorExpression(ExpressionList arguments) : base(arguments)
        {
        }
        internal FloorExpression(Expression argument) : base(new ExpressionList(argument))
        {
        }
                public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_FLOOR;
        }
    };
};
