using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if an attempt to read a Ixsazo Knowledge Base (HKB) file
    /// fails due to an illegal password.
    /// </summary>
    [Guid("50fa0b52-2af4-f53e-1038-7f5958c45051")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ExceptionBadKBPassword : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message "Illegal
        /// password on Ixsazo Knowledge Base".
        /// </summary>
        internal ExceptionBadKBPassword ()
        : base (ErrorCode.BadKBPassword)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionBadKBPassword (String message)
        : base (message)
        {
        }
        #endregion
    }
}
