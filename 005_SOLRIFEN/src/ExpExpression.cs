/*
 * Exp operator node over an ExpressionList of arguments. The one-argument constructor wraps its
 * argument in a single-element list and chains to the list constructor, and GetOperator reports
 * the exp operator.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("3ffc9951-a185-39b1-7546-7c785783d3be")]
    public class ExpExpression : CompositeExpression
    {
	internal ExpExpression(ExpressionList argList): base(argList) {}

	internal ExpExpression(Expression argument) :
	    this(new ExpressionList(argument)) {}

	public override SOLRIFEN.Expression.Operator GetOperator() 
	{
	    return Expression.Operator.H_OPERATOR_EXP;
	}
    }
}
