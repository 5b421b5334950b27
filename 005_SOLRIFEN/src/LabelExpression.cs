/*
 * Constant expression holding a label string; the constructor rejects a null label, and the stored
 * text is returned by GetLabel.
 */
using System;
using System.Runtime.InteropServices;

using SOLRIFEN.Native;

namespace SOLRIFEN
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("704545a9-5cf8-2d7b-ce1c-ee824bcfb7a1")]
    public class LabelExpression : ConstantExpression
    {
	internal string value;

	internal LabelExpression(String label) : base()
	    {
		ExceptionIxsazo.ThrowArgumentIsNull(label);
		value = label;
	    }
	
	public String GetLabel() {
	    return value;
	}

	public override SOLRIFEN.Expression.Operator GetOperator() 
	{
	    return Expression.Operator.H_OPERATOR_LABEL;
	}

	/// <summary>
	/// Creates the native label expression from the stored text and rejects a null result.
	/// </summary>
	internal override unsafe void* ixsazo_create() {
	    void *rv = Ixsazo.ixsazo_createLabelExpression(value);

	    ExceptionIxsazo.ThrowIfNull(rv);
	    return rv;
	}
    }
}
