using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if an overflow has occurred during the numerical
    /// computations of propagation.
    /// </summary>
    [Guid("ded2d7d6-6b1d-0748-0cfc-7bc635298e90")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ExceptionOverflow : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message "Overflow".
        /// </summary>
        internal ExceptionOverflow ()
        : base (ErrorCode.Overflow)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionOverflow (String message)
        : base (message)
        {
        }
        #endregion
    }
}
