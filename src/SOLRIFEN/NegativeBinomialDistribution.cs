#pragma warning disable 1591

namespace SOLRIFEN
{
	using System;
	using System.Runtime.InteropServices;
	/// <summary>
	///  <code>NegativeBinomialDistribution</code> represents the \b negativeBinomial operator in object-oriented form. This operator takes two arguments, <i>r</i> and <i>p</i>. This operator is described in further detail in General Syntax and Semantics.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual),Guid("bbee70fe-8b5b-4709-60f0-c5fe240e3ea4")]
	public class NegativeBinomialDistribution: CompositeExpression
	{
		/// <summary>
		/// Takes an already built list that should hold the two arguments r and p.
		/// </summary>
		internal NegativeBinomialDistribution(ExpressionList arguments):base(arguments)
		{
		}
		/// <summary>
		/// The order r then p matters; swapping them gives a different distribution.
		/// </summary>
		internal NegativeBinomialDistribution(Expression r,Expression p):base(new ExpressionList(r,p))
		{
		}
		
		/// <summary>
		/// Returns the type of this operator
		/// </summary>
		/// <returns></returns>
		public override Expression.Operator GetOperator()
		{
		// Tells the engine this node is a negative binomial distribution.
		return Operator.H_OPERATOR_NEGATIVEBINOMIAL;
		}
	}
}
