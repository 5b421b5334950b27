using System.Runtime.InteropServices;
using HVBA;

namespace SOLRIFEN
{
	/// <summary>
	/// A <code>LabelExpression</code> is a constant expression whose value
	/// is an element of a label type. 
	/// </summary>
	[GuidAttribute("0e9a7ee6-014d-ac2b-3baa-04f0b07db263")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class LabelExpression : ConstantExpression
	{
		internal string value;

		/// <summary>
		/// A null label is rejected here, so value is never null.
		/// </summary>
		public LabelExpression (string label)
		{
			ExceptionIxsazo.ThrowArgumentIsNull (label);
			value = label;
		}

		/// <summary>
		/// Returns the element of <code>this</code> as a string.
		/// </summary>
		public string GetLabel ()
		{
			return value;
		}

		public override Expression.Operator GetOperator ()
		{
			return Expression.Operator.H_OPERATOR_LABEL;
		}

		/// <summary>
		/// Builds a fresh native label expression from the string; a null native result is raised
		/// as an error.
		/// </summary>
		internal override unsafe void* CreateCPointer ()
		{
			void* result = hcs_CApi.hcs_C.h_label_make_expression (hcs_CApi.hcs_C.UTF8 (value));
			ExceptionIxsazo.ThrowIfNull (result);
			return result;
		}
	}
}
