using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if a CG potential is incorrectly normalized
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("95a91376-038e-0e58-9970-48e81787c636")]
    public class ExceptionNormalization : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message
        /// "Numerical regression failure".
        /// </summary>
        internal ExceptionNormalization ()
        : base (ErrorCode.Normalization)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionNormalization (String message)
        : base (message)
        {
        }
        #endregion
    }
}
