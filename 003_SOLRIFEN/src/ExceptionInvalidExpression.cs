using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if a CG expression cannot be decomposed to the form
    /// <em>identifier + constant</em>.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("49566bb6-66ec-2a1e-d112-2c1c956bda52")]
    public class ExceptionInvalidExpression : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message "Invalid
        /// expression".
        /// </summary>
        internal ExceptionInvalidExpression ()
        : base (ErrorCode.InvalidExpression)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionInvalidExpression (String message)
        : base (message)
        {
        }
        #endregion
    }
}
