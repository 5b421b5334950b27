using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if a size limit imposed by the demo version of the Ixsazo
    /// C API is reached.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("ef713700-0029-0efa-3476-422ccb18e025")]
    public class ExceptionDemo : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message
        /// "Demo version size has been exceeded".
        /// </summary>
        internal ExceptionDemo ()
        : base (ErrorCode.Demo)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionDemo (String message)
        : base (message)
        {
        }
        #endregion
    }
}
