using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if an error occurred while accessing a file.
    /// </summary>
    [Guid("4cdd7ffd-2a06-569f-3c12-aa798d1a2951")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ExceptionIO : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message "Access to file failed".
        /// </summary>
        internal ExceptionIO ()
        : base (ErrorCode.IO)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionIO (String message)
        : base (message)
        {
        }
        #endregion
    }
}
