/*
 * Constant expression holding a double; the value stays in managed memory until CreateCPointer is
 * called.
 */
namespace SOLRIFEN
{

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("200f654d-efe0-c8e5-84fd-ff24b697216b")]
	public class NumberExpression : ConstantExpression
	{
		private double value;

		internal NumberExpression(double number)
		{
			value = number;
		}

		public double GetNumber()
		{
			return value;
		}

		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_NUMBER;
		}

		/// <summary>
		/// Each call creates a fresh native number expression from the stored value and throws if
		/// the native side returns null.
		/// </summary>
		internal override unsafe void* CreateCPointer()
		{
			void* expression = SOLRIFEN.hcs_CApi.hcs_C.h_number_make_expression(value);
			ExceptionIxsazo.ThrowIfNull(expression);
			return expression;
		}
	}

}
