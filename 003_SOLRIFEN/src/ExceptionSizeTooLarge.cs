using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if the state space of node or table is too large to
    /// store.
    /// 
    /// @since 8.8: The exception is not thrown anymore by addEvidence, addVistedEvidence and
    /// addEvidenceRank
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("a98f98de-87b9-3f62-ff72-42afeac62db7")]
    public class ExceptionSizeTooLarge : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message "Size too
        /// large".
        /// </summary>
        internal ExceptionSizeTooLarge ()
        : base (ErrorCode.SizeTooLarge)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionSizeTooLarge (String message)
        : base (message)
        {
        }
        #endregion
    }
}
