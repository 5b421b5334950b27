#pragma warning disable 1591

namespace SOLRIFEN
{
	using System;
	using System.Runtime.InteropServices;
	/// <summary>
	///  <code>NoisyOrDistribution</code> represents the \b noisyOr operator in object-oriented form. This operator takes zero or more arguments. This operator is described in further detail in General Syntax and Semantics.
	/// </summary>
	[Guid("7ebe4495-59d4-6517-7da3-ba5eaf7a25a5")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class NoisyOrDistribution: CompositeExpression
	{
		/// <summary>
		/// Copies the given list into a new one so later changes by the caller do not reach it; an
		/// empty list is allowed.
		/// </summary>
		internal NoisyOrDistribution(ExpressionList arguments):base(new ExpressionList(arguments))
		{
		}
		
		/// <summary>
		/// Returns the type of this operator
		/// </summary>
		/// <returns></returns>
		public override Expression.Operator GetOperator()
		{
		// Tells the engine this node is a noisy-or.
		return Operator.H_OPERATOR_NOISYOR;
		}
	}
}
