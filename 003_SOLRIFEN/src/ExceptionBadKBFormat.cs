using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if a Ixsazo Knowledge Base (HKB) file has a bad format.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("a8a6a4a4-577f-391a-27d8-bbb345bba874")]
    public class ExceptionBadKBFormat : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        ///  Create exception with the default message "Bad format".
        /// </summary>
        internal ExceptionBadKBFormat ()
        : base (ErrorCode.BadKBFormat)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionBadKBFormat (String message)
        : base (message)
        {
        }
        #endregion
    }
}
