using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if a node has no value (i.e. does not have a table or
    /// is not deterministic)
    /// </summary>
    [Guid("10d9dc69-5464-8bc8-02d1-32a5cc9fb297")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ExceptionNoValue : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message "No value in node".
        /// </summary>
        internal ExceptionNoValue ()
        : base (ErrorCode.NoValue)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionNoValue (String message)
        : base (message)
        {
        }
        #endregion
    }
}
