/*
 * Holds a label string as a constant expression reporting H_OPERATOR_LABEL; CreateCPointer builds
 * the matching native label from the stored value.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	[Guid("e9d26c57-c62b-3b62-3ee7-c7aebbea55d3")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class LabelExpression : ConstantExpression
	{
		internal string value;
		
		internal LabelExpression(string label)
		{
			ExceptionIxsazo.ThrowArgumentIsNull(label);
			value = label;
		}

		public string GetLabel()
		{
			return value;
		}
		
		public override Expression.Operator GetOperator()
		{
			return Expression.Operator.H_OPERATOR_LABEL;
		}

		
		/// <summary>
		/// The constructor already refused a null label, so value is set when this runs.
		/// </summary>
		internal override unsafe void* CreateCPointer()
		{
			void *result = SOLRIFEN_API.hlb_new(value);
			ExceptionIxsazo.ThrowIfNull(result);
			return result;
		}
	}
}
