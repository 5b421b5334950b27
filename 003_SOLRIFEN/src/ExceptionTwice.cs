using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if an identical C object has been attached more than
    /// once to the API.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("9461bfbb-b7d3-85cb-b32a-658df0ec185f")]
    public class ExceptionTwice : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message "Object has
        /// already been connected".
        /// </summary>
        internal ExceptionTwice ()
        : base (ErrorCode.Twice)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionTwice (String message)
        : base (message)
        {
        }
        #endregion
    }
}
