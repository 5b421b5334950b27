using System.Runtime.InteropServices;
using hcs_CApi;

namespace SOLRIFEN
{
	/// <summary>
	/// An operator applied to a list of argument expressions.
	/// </summary>
	[Guid("3f30f779-4bd7-4fd9-b845-a53d4d248630")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public abstract class CompositeExpression : Expression
	{
		internal ExpressionList arguments;

		internal CompositeExpression (ExpressionList arguments)
		{
			ExceptionIxsazo.ThrowArgumentIsNull (arguments);
			this.arguments = arguments;
		}

		/// <summary>
		/// Returns the arguments of the operator.
		/// </summary>
		public ExpressionList GetArguments ()
		{
			return arguments;
		}

		/// <summary>
		/// Makes the native arguments, then the native composite of the operator over them.
		/// </summary>
		internal override unsafe void* CreateCPointer ()
		{
			void*[] operands = new void*[arguments.Count + 1];
			for (int i = 0; i < arguments.Count; i++) {
				ExceptionIxsazo.ThrowArgumentIsNull (arguments[i]);
				operands[i] = arguments[i].CreateCPointer ();
			}
			void* result = hcs_C.h_make_composite_expression ((hcs_CSCallback.hcs_HType.h_operator_t) GetOperator (), operands);
			ExceptionIxsazo.ThrowIfNull (result);
			return result;
		}
	}
}
