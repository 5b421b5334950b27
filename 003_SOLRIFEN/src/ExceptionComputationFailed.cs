using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if a computation fails.
    /// </summary>
    [Guid("9943b0a0-b9b6-51f7-dbff-6adec14ecb5a")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ExceptionComputationFailed : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message "Computation failed".
        /// </summary>
        internal ExceptionComputationFailed ()
        : base (ErrorCode.ComputationFailed)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionComputationFailed (String message)
        : base (message)
        {
        }
        #endregion
    }
}
