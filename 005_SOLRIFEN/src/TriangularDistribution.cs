/*
 * Triangular distribution expression built from min, mode and max, stored in that order in one
 * ExpressionList, or from a ready list. The constructors are internal, and GetOperator reports
 * H_OPERATOR_TRIANGULAR.
 */
using System;
namespace SOLRIFEN
{
	[System.Runtime.InteropServices.Guid("2cdc7719-8144-36e7-4a8d-9266da1768f9")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	public class TriangularDistribution : CompositeExpression
	{
    
		internal TriangularDistribution(Expression min, Expression mode, Expression max) : base(new ExpressionList(min, mode, max)) {}	
		internal TriangularDistribution(ExpressionList arguments) : base(arguments) { }

		
		public override Expression.Operator GetOperator() { 
			return Expression.Operator.H_OPERATOR_TRIANGULAR;
		}
	}
	
}
