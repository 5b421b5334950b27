#pragma warning disable 1591

namespace SOLRIFEN
{
	using System;
	using System.Runtime.InteropServices;
	/// <summary>
	///  <code>PoissonDistribution</code> represents the \b poisson operator in object-oriented form. This operator takes one argument, <i>lambda</i>, which denotes the mean value. This operator is described in further detail in General Syntax and Semantics.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual),Guid("8a447226-bd50-1348-b2c2-abdcfb3eb663")]
	public class PoissonDistribution: CompositeExpression
	{
		/// <summary>
		/// Copies the given list so later changes by the caller do not reach it; the operator
		/// expects one argument.
		/// </summary>
		internal PoissonDistribution(ExpressionList arguments):base(new ExpressionList(arguments))
		{
		}
		/// <summary>
		/// The single argument is lambda, the mean.
		/// </summary>
		internal PoissonDistribution(Expression lambda):base(new ExpressionList(lambda))
		{
		}
		
		/// <summary>
		/// Returns the type of this operator
		/// </summary>
		/// <returns></returns>
		public override Expression.Operator GetOperator()
		{
		// Tells the engine this node is a Poisson distribution.
		return Operator.H_OPERATOR_POISSON;
		}
	}
}
