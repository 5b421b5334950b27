using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if the locale could not be setup to work with the
    /// SOLRIFEN.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("d538fc0d-ffe8-a92f-2d39-96742a2f695a")]
    public class ExceptionLocale : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message for a locale error.
        /// </summary>
        internal ExceptionLocale ()
        : base (ErrorCode.Locale)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionLocale (String message)
        : base (message)
        {
        }
        #endregion
    }
}
