#pragma warning disable 1591

namespace SOLRIFEN
{
	using System;
	using System.Runtime.InteropServices;
	/// <summary>
	///  <code>NormalDistribution</code> represents the \b normal operator in object-oriented form. This operator takes two arguments. The first argument is the mean and the second is the variance.<br/>
	///  This operator is described in further detail in General Syntax and Semantics.
	///  
	/// @see NumericDiscreteNode
	///  
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual),Guid("83d59487-2ee0-731c-50f9-4d14d0ee1f5d")]
	public class NormalDistribution: CompositeExpression
	{
		/// <summary>
		/// The order mean then variance matters; the second argument is the variance, not the
		/// standard deviation.
		/// </summary>
		internal NormalDistribution(Expression mean,Expression variance):base(new ExpressionList(mean,variance))
		{
		}
		/// <summary>
		/// Takes an already built list that should hold exactly two arguments.
		/// </summary>
		internal NormalDistribution(ExpressionList arguments):base(arguments)
		{
		}
		
		/// <summary>
		/// Returns the type of this operator
		/// </summary>
		/// <returns></returns>
		public override Expression.Operator GetOperator()
		{
		// Tells the engine this node is a normal distribution.
		return Operator.H_OPERATOR_NORMAL;
		}
	}
}
