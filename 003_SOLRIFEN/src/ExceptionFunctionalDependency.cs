using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if during validation of a CG LIMID an undirected path
    /// between two functional nodes is detected.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("9e7c052d-ee79-6c07-a14b-c1cc2d0cfa69")]
    public class ExceptionFunctionalDependency : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message
        /// "Functions are dependent via undirected path".
        /// </summary>
        internal ExceptionFunctionalDependency ()
        : base (ErrorCode.FunctionalDependency)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionFunctionalDependency (String message)
        : base (message)
        {
        }
        #endregion
    }
}
