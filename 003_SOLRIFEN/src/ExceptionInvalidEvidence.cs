using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if the domain contains invalid evidence.
    /// </summary>
    [Guid("54a89cf0-763f-230f-224d-b1d2b6e4af3f")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ExceptionInvalidEvidence : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message
        /// "Evidence is invalid."
        /// </summary>
        internal ExceptionInvalidEvidence ()
        : base (ErrorCode.InvalidEvidence)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionInvalidEvidence (String message)
        : base (message)
        {
        }
        #endregion
    }
}
