#pragma warning disable 1591

namespace SOLRIFEN
{
	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	///  <code>LogNormalDistribution</code> represents the \b lognormal operator in object-oriented form. This operator takes two or three arguments. The first argument is the mean, the second is the variance and the third is an optional location parameter. This operator is described in further detail in General Syntax and Semantics.
	/// </summary>
	[Guid("a4705144-65a5-ca7c-6991-5eaa57bd70cc")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class LogNormalDistribution: CompositeExpression
	{
		/// <summary>
		/// Takes an already built argument list, which should hold two or three entries.
		/// </summary>
		internal LogNormalDistribution(ExpressionList arguments):base(arguments)
		{
		}
		/// <summary>
		/// Two-argument form with mean then variance; no location is passed.
		/// </summary>
		internal LogNormalDistribution(Expression mean,Expression variance):base(new ExpressionList(mean,variance))
		{
		}
		/// <summary>
		/// Three-argument form; order is mean, variance, location, and swapping them changes the
		/// distribution.
		/// </summary>
		internal LogNormalDistribution(Expression mean,Expression variance,Expression location):base(new ExpressionList(mean,variance,location))
		{
		}
		/// <summary>
		/// Returns the type of this operator
		/// </summary>
		/// <returns></returns>
		public override Expression.Operator GetOperator()
		{
		// Tells the engine this node is a lognormal distribution.
		return Operator.H_OPERATOR_LOGNORMAL;
		}
	}
}
