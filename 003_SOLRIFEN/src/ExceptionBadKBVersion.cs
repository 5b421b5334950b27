using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if a Ixsazo Knowledge Base (HKB) file is
    /// saved in an older format than the API can read.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("442cab22-45b9-3600-7120-fbb3030c5348")]
    public class ExceptionBadKBVersion : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message
        /// "Knowledge base was saved with an old version of Ixsazo".
        /// </summary>
        internal ExceptionBadKBVersion ()
        : base (ErrorCode.BadKBVersion)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionBadKBVersion (String message)
        : base (message)
        {
        }
        #endregion
    }
}
