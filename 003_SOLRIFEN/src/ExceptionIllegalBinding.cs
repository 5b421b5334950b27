using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if an object oriented Ixsazo Decison Engine contains invalid
    /// bindings.
    /// </summary>
    [Guid("e932a0e5-c5d3-8acd-6464-4a42d8a6458e")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ExceptionIllegalBinding : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message "Illegal bindings".
        /// </summary>
        internal ExceptionIllegalBinding ()
        : base (ErrorCode.IllegalBinding)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionIllegalBinding (String message)
        : base (message)
        {
        }
        #endregion
    }
}
