using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised when discretizing a state.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("3bbce035-1085-87c3-a22d-04f8e766e7ca")]
    public class ExceptionInvalidStateValues : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message
        /// "Illegal state values for discretization".
        /// </summary>
        internal ExceptionInvalidStateValues ()
        : base (ErrorCode.InvalidStateValues)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionInvalidStateValues (String message)
        : base (message)
        {
        }
        #endregion
    }
}
