using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if a case file contains an invalid state for a node.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("b91f0e0e-bb80-5135-5eb9-bcd6ce349472")]
    public class ExceptionCaseStateTooLarge : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message
        /// "Case state too large".
        /// </summary>
        internal ExceptionCaseStateTooLarge ()
        : base (ErrorCode.CaseStateTooLarge)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionCaseStateTooLarge (String message)
        : base (message)
        {
        }
        #endregion
    }
}
