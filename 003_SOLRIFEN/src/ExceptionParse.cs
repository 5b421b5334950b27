using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if a parsing of a CG expression fails.
    /// </summary>
    [Guid("9aa2e6bc-82e2-ca9e-268e-8c12c29496f7")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ExceptionParse : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message "Parse error".
        /// </summary>
        internal ExceptionParse ()
        : base (ErrorCode.Parse)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionParse (String message)
        : base (message)
        {
        }
        #endregion
    }
}
