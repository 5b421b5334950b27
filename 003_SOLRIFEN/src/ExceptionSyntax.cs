using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if a parsing of a CG expression would lead to an invalid
    /// syntax.
    /// </summary>
    [Guid("56e88bc1-6c8c-478c-4b84-fad5b5176c48")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ExceptionSyntax : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message "Syntax error".
        /// </summary>
        internal ExceptionSyntax ()
        : base (ErrorCode.Syntax)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionSyntax (String message)
        : base (message)
        {
        }
        #endregion
    }
}
