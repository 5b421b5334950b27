#pragma warning disable 1591

namespace SOLRIFEN
{
	using System;
	using System.Runtime.InteropServices;
	/// <summary>
	///  <code>PERTDistribution</code> represents the \b pert operator in object-oriented form. This operator takes three arguments, corresponding to the min, mode, and max of a <a
	/// href="http://en.wikipedia.org/wiki/Beta_distribution#Four_parameters">Four-parameter version of the Beta distribution</a>.  The operator can also take an optional fourth argument, the shape parameter. This operator is described in further detail in General Syntax and Semantics.
	/// </summary>
	[Guid("a4e66088-c246-489f-9536-4dc6e1fb73e4")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class PERTDistribution: CompositeExpression
	{
		/// <summary>
		/// Takes an already built list that should hold three or four arguments.
		/// </summary>
		internal PERTDistribution(ExpressionList arguments):base(arguments)
		{
		}
		/// <summary>
		/// Order is min, mode, max, shape; changing it changes the distribution.
		/// </summary>
		internal PERTDistribution(Expression min,Expression mode,Expression max,Expression shape):base(new ExpressionList(min,mode,max,shape))
		{
		}
		/// <summary>
		/// Three-argument form without a shape parameter.
		/// </summary>
		internal PERTDistribution(Expression min,Expression mode,Expression max):base(new ExpressionList(min,mode,max))
		{
		}
		
		/// <summary>
		/// Returns the type of this operator
		/// </summary>
		/// <returns></returns>
		public override Expression.Operator GetOperator()
		{
		// Tells the engine this node is a PERT distribution.
		return Operator.H_OPERATOR_PERT;
		}
	}
}
