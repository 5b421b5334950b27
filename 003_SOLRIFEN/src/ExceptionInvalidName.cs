using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if an invalid name is used. The exception raised when an
    /// attempt to rename a node to the same name as an existing node is made
    /// while an exception raised in relation to object oriented network does not
    /// satisfy the syntax rules for class or instance names.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("7f2b9412-7423-5189-af26-1a454d3c3e0a")]
    public class ExceptionInvalidName : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message
        /// "Name is already used or is illegal".
        /// </summary>
        internal ExceptionInvalidName ()
        : base (ErrorCode.InvalidName)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionInvalidName (String message)
        : base (message)
        {
        }
        #endregion
    }
}
