using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if an object has been deleted in the
    /// unmanaged API, or the object has never been connected to the
    /// unmanaged API.
    /// </summary>
    [Guid("a568a718-2a42-287e-1693-b59ea8d5c04a")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ExceptionObjectNotAlive : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message
        /// "Object has been deleted".
        /// </summary>
        internal ExceptionObjectNotAlive ()
        : base (Strings.objectNotAlive)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionObjectNotAlive (String message)
        : base (message)
        {
        }
        #endregion
    }
}
