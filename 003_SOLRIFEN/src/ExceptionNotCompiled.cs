using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if a propagation operation cannot be performed on a
    /// network that has not been compiled.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("792705f2-5faf-0601-d548-37f9e38fcc6b")]
    public class ExceptionNotCompiled : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message
        /// "The net has not been compiled".
        /// </summary>
        internal ExceptionNotCompiled ()
        : base (ErrorCode.NotCompiled)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionNotCompiled (String message)
        : base (message)
        {
        }
        #endregion
    }
}
