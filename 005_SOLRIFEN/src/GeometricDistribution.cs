/*
 * Geometric distribution node. The one-argument constructor wraps the parameter p in a
 * single-element ExpressionList and chains to the list constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("18009fb9-c369-f629-c16a-6152ae40f118")]
    public class GeometricDistribution : CompositeExpression
    {
	internal GeometricDistribution(ExpressionList argList): base(argList) {}

	internal GeometricDistribution(Expression p) :
	    this(new ExpressionList(p)) {}

	public override SOLRIFEN.Expression.Operator GetOperator() 
	{
	    return Expression.Operator.H_OPERATOR_GEOMETRIC;
	}
    }
}
