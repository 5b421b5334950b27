/*
 * Floor operator node. The one-argument constructor wraps its argument in a single-element
 * ExpressionList and chains to the list constructor, and GetOperator reports the floor operator.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("994eb5f2-e3ea-9483-655e-8919446a2331")]
    public class FloorExpression : CompositeExpression
    {
	internal FloorExpression(ExpressionList argList): base(argList) {}

	internal FloorExpression(Expression argument) :
	    this(new ExpressionList(argument)) {}

	public override SOLRIFEN.Expression.Operator GetOperator() 
	{
	    return Expression.Operator.H_OPERATOR_FLOOR;
	}
    }
}
