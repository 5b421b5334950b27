#pragma warning disable 1591

namespace SOLRIFEN
{
	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	///  <code>ModExpression</code> represents the \b mod operator in object-oriented form. This operator takes two arguments. This operator is described in further detail in General Syntax and Semantics.
	///  
	/// @see NotEqualsExpression
	/// @see PlusExpression
	///  
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual),Guid("f26964b3-878c-9773-9b3c-ca5ef44e34cc")]
	public class ModExpression: CompositeExpression
	{
		/// <summary>
		/// Takes an already built argument list; the operator expects two arguments.
		/// </summary>
		internal ModExpression(ExpressionList arguments):base(arguments)
		{
		}
		/// <summary>
		/// Order matters: the first argument is divided by the second and the remainder is
		/// returned.
		/// </summary>
		internal ModExpression(Expression argument1,Expression argument2):base(new ExpressionList(argument1,argument2))
		{
		}
		
		/// <summary>
		/// Returns the type of this operator
		/// </summary>
		/// <returns></returns>
		public override Expression.Operator GetOperator()
		{
		// Tells the engine this node is a modulo.
		return Operator.H_OPERATOR_MOD;
		}
	}
}
