using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if a DAG is cyclic.
    /// </summary>
    [Guid("578afb55-0fd9-2c74-299c-c6c71877d874")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ExceptionCyclicNetwork : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message for a cyclic network.
        /// </summary>
        internal ExceptionCyclicNetwork ()
        : base (ErrorCode.CyclicNetwork)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionCyclicNetwork (String message)
        : base (message)
        {
        }
        #endregion
    }
}
