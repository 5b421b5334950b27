using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if rounding to zero has occurred during propagation, or if
    /// rounding to infinity has occured when computing the MPD.
    /// </summary>
    [Guid("9200a5f7-e1d2-ab7e-e481-3ae28bda10a5")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ExceptionRounding : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message "Numerical error".
        /// </summary>
        internal ExceptionRounding ()
        : base (ErrorCode.Rounding)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionRounding (String message)
        : base (message)
        {
        }
        #endregion
    }
}
