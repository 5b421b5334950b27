using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if the demo license on your computer is invalid.
    /// </summary>
    [Guid("f99bcea6-4ef6-a4d1-6a7a-85246f2d8b73")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ExceptionInvalidLicense : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message "Invalid demo license".
        /// </summary>
        internal ExceptionInvalidLicense ()
        : base (ErrorCode.InvalidLicense)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionInvalidLicense (String message)
        : base (message)
        {
        }
        #endregion
    }
}
