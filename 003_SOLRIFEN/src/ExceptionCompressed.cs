using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if propagation in a symbolic Ixsazo Decision Engine is
    /// disabled, i.e., a symbolic decision network has been compiled by a query
    /// to a symbolic node.
    /// </summary>
    [Guid("c9e8932a-6491-2829-fbef-851c70a33259")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ExceptionCompressed : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message
        /// "Information is compressed".
        /// </summary>
        internal ExceptionCompressed ()
        : base (ErrorCode.Compressed)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionCompressed (String message)
        : base (message)
        {
        }
        #endregion
    }
}
