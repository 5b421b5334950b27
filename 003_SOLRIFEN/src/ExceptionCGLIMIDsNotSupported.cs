using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if a LIMID contains a CG chance node.
    /// </summary>
    [Guid("e1529c7e-9abe-ca84-e591-7fe758f745e8")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ExceptionCGLIMIDsNotSupported : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message
        /// "CG LIMIDs are not supported".
        /// </summary>
        internal ExceptionCGLIMIDsNotSupported ()
        : base (ErrorCode.CGLIMIDsNotSupported)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionCGLIMIDsNotSupported (String message)
        : base (message)
        {
        }
        #endregion
    }
}
