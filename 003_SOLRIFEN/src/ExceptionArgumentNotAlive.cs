using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised when an argument that needs to be alive is not alive.
    /// </summary>
    [Guid("0c3dc790-c3a7-ccb9-3134-62f0ada94fe5")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ExceptionArgumentNotAlive : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message
        /// "Argument has been deleted".
        /// </summary>
        internal ExceptionArgumentNotAlive ()
        : base (Strings.argumentNotAlive)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionArgumentNotAlive (String message)
        : base (message)
        {
        }
        #endregion
    }
}
