using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised trying to compute the density of some case, when evidence
    /// have already been incorporated in the domain.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("978c5212-0de2-2fa9-36a5-7096eb76bb54")]
    public class ExceptionCGEvidenceIncorporated : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message "Indicators
        /// have already been collected".
        /// </summary>
        internal ExceptionCGEvidenceIncorporated ()
        : base (ErrorCode.CGEvidenceIncorporated)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionCGEvidenceIncorporated (String message)
        : base (message)
        {
        }
        #endregion
    }
}
