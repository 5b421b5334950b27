using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if something that should not happen happens.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("712d29df-6654-ada3-1571-818675a3bd06")]
    public class ExceptionError : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message "Internal error".
        /// </summary>
        internal ExceptionError ()
        : base (ErrorCode.Error)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionError (String message)
        : base (message)
        {
        }
        #endregion
    }
}
