using System;
using System.Runtime.InteropServices;
namespace SOLRIFEN
{
    [Guid("dbf273b2-d53d-26fb-014c-21be7f86c8cb"), ClassInterface(ClassInterfaceType.AutoDual)]
    public class LabelExpression : ConstantExpression
    {
        /// <summary>
        /// The label is held only on the managed side; a native copy is created when CreateCPointer is
        /// called.
        /// </summary>
        internal string value;
        internal LabelExpression(string label) : base()
        {
            // A null label is rejected here, so CreateCPointer never passes null to native code.
            ExceptionIxsazo.ThrowArgumentIsNull(label);
            value = label;
        }
                public string GetLabel()
        {
            return value;
        }
                public override SOLRIFEN.Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_LABEL;
        }
                /// <summary>
                /// Creates a native label expression from the stored string; a null handle raises
                /// the native error.
                /// </summary>
                internal unsafe override void* CreateCPointer()
        {
            void* result;
            result = hcs_CApi.hcs_C.h_label_make_expression(value);
            ExceptionIxsazo.ThrowIfNull(result);
            return result;
        }
    };
};
