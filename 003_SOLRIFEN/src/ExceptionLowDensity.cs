using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if the density of a case is too low.
    /// 
    /// @since 7.3
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("21b74544-2038-788c-7fa9-a1ac6237afa8")]
    public class ExceptionLowDensity : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message
        /// "Case density too low".
        /// </summary>
        internal ExceptionLowDensity ()
        : base (ErrorCode.LowDensity)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionLowDensity (String message)
        : base (message)
        {
        }
        #endregion
    }
}
