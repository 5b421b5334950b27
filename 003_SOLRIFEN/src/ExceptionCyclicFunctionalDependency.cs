using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if during validation of a CG LIMID a cyclic dependency
    /// between two functional nodes is detected.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("b95ebec1-95d4-477e-d462-14090f87f0a7")]
    public class ExceptionCyclicFunctionalDependency : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message
        /// "Functions are cyclically dependent".
        /// </summary>
        internal ExceptionCyclicFunctionalDependency ()
        : base (ErrorCode.CyclicFunctionalDependency)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionCyclicFunctionalDependency (String message)
        : base (message)
        {
        }
        #endregion
    }
}
