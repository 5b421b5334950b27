/*
 * Base-10 logarithm node. The one-argument constructor wraps its argument in a single-element
 * ExpressionList and chains to the list constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("398560a2-2165-abc3-4cae-74d7702cf636")]
    public class Log10Expression : CompositeExpression
    {
	internal Log10Expression(ExpressionList argList): base(argList) {}

	internal Log10Expression(Expression argument) :
	    this(new ExpressionList(argument)) {}

	public override SOLRIFEN.Expression.Operator GetOperator() 
	{
	    return Expression.Operator.H_OPERATOR_LOG10;
	}
    }
}
