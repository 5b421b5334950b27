using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if the demo period in a demo version has expired.
    /// </summary>
    [Guid("8c60d66b-bd79-da25-ceb2-da8a37159c8b")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ExceptionExpiredLicense : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message
        /// "Demo version has expired".
        /// </summary>
        internal ExceptionExpiredLicense ()
        : base (ErrorCode.ExpiredLicense)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionExpiredLicense (String message)
        : base (message)
        {
        }
        #endregion
    }
}
