using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if a LIMID has no strategy that assigns positive
    /// probability to all states of some randomization variable.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("6b531b7a-da0e-ff9c-d8a1-b72518e3a567")]
    public class ExceptionNoEquilibrium : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message "LIMID has no
        /// equilibrium".
        /// </summary>
        internal ExceptionNoEquilibrium ()
        : base (ErrorCode.NoEquilibrium)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionNoEquilibrium (String message)
        : base (message)
        {
        }
        #endregion
    }
}
