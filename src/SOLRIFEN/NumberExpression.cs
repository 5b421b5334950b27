#pragma warning disable 1591

namespace SOLRIFEN
{
	using hcs_CApi;
	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// NumberExpression represents a number as an expression.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual),Guid("badba4bd-f4c9-d87e-56fe-08de4f536402")]
	public class NumberExpression: ConstantExpression
	{
		/// <summary>
		/// Kept on the managed side; a native copy is made only when the expression is converted.
		/// </summary>
		private double value;
		
		public NumberExpression(double number)
		{
		value=number;
		}
		/// <summary>
		/// Returns the value of this NumberExpression.
		/// </summary>
		/// <returns>The value of this NumberExpression</returns>
		public double GetNumber()
		{return value;}
		
		/// <summary>
		/// Returns the type of this operator
		/// </summary>
		/// <returns>The operator</returns>
		public override Expression.Operator GetOperator()
		{
		return Operator.H_OPERATOR_NUMBER;
		}
		
		
		internal override unsafe void *CreateCPointer()
		{
		// Each conversion allocates a new native number expression; a null result raises the
		// pending engine error.
		void *pointer=hcs_C.h_number_make_expression(value);  ExceptionIxsazo.ThrowIfNull(pointer);
		return pointer;}
	}
}
