using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if a parsing of a CG expression would result in a division
    /// by zero.
    /// </summary>
    [Guid("1c32c221-93ca-9efd-3199-6bdf8c351eae")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ExceptionDivisionByZero : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message "Division by zero".
        /// </summary>
        internal ExceptionDivisionByZero ()
        : base (ErrorCode.DivisionByZero)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionDivisionByZero (String message)
        : base (message)
        {
        }
        #endregion
    }
}
