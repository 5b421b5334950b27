/*
 * Gamma distribution node that holds its arguments in an ExpressionList. The convenience
 * constructors put shape first, scale second and an optional location third, then chain to the
 * list constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("7c53d9b1-d3f2-ee4a-c15c-effc9fb4e88c")]
    public class GammaDistribution : CompositeExpression
    {
	internal GammaDistribution(ExpressionList argList): base(argList) {}

	internal GammaDistribution(Expression shape, Expression scale) :
	    this(new ExpressionList(shape, scale)) {}

	internal GammaDistribution(Expression shape, Expression scale, Expression location) :
	    this(new ExpressionList(shape, scale, location)) {}

	public override SOLRIFEN.Expression.Operator GetOperator() 
	{
	    return Expression.Operator.H_OPERATOR_GAMMA;
	}
    }
}
