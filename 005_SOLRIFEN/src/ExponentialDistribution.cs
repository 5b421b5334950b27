/*
 * Exponential distribution node whose arguments are kept in an ExpressionList. The convenience
 * constructors build a one- or two-element list, with scale first and location second, and chain
 * to the list constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("f742fd08-9221-4037-5284-fda156183a99")]
    public class ExponentialDistribution : CompositeExpression
    {
	internal ExponentialDistribution(ExpressionList argList): base(argList) {}

	internal ExponentialDistribution(Expression scale) :
	    this(new ExpressionList(scale)) {}

	internal ExponentialDistribution(Expression scale, Expression location) :
	    this(new ExpressionList(scale, location)) {}

	public override SOLRIFEN.Expression.Operator GetOperator() 
	{
	    return Expression.Operator.H_OPERATOR_EXPONENTIAL;
	}
    }
}
