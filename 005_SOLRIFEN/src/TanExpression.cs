/*
 * Tangent expression node. Its constructors pack one argument, or a given list, into an
 * ExpressionList for CompositeExpression, and GetOperator always returns H_OPERATOR_TAN.
 */
using System;
namespace SOLRIFEN
{
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("5172037d-2764-4a2e-cc37-5b6c844297b4")]
	public class TanExpression : CompositeExpression 
	{
		internal TanExpression(ExpressionList arguments) : base(arguments) {}
		internal TanExpression(Expression argument) : base(new ExpressionList(argument)) {}
		
		public override Expression.Operator GetOperator() { 
			return Expression.Operator.H_OPERATOR_TAN;
		}
	}
}
