/*
 * Composite expression whose operator is H_OPERATOR_LOG10; it is built from a prepared argument
 * list or from a single operand wrapped in a one-element ExpressionList.
 */
using System;
using System.Runtime.InteropServices;
namespace SOLRIFEN
{
    [Guid("224a012b-88a9-3ef0-7bd7-55fea39b367d"), ClassInterface(ClassInterfaceType.AutoDual)]
    public class Log10Expression : CompositeExpression
    {
        internal Log10Expression(ExpressionList arguments) : base(arguments)
        {
        }
        internal Log10Expression(Expression argument) : base(new ExpressionList(argument))
        {
        }
                public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_LOG10;
        }
    };
};
