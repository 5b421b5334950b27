using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if a node or potential table is too large and requires
    /// too much memory.
    /// </summary>
    [Guid("32da0100-3c55-a13b-f94a-b87742e4a28b")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ExceptionMemory : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message "Out of memory".
        /// </summary>
        internal ExceptionMemory ()
        : base (ErrorCode.Memory)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionMemory (String message)
        : base (message)
        {
        }
        #endregion
    }
}
