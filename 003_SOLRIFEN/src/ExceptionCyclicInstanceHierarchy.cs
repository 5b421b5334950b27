using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if a cyclic dependency between two instances of class
    /// object is detected when validating an object oriented net. (OOBN)
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("005f7a78-1b26-e436-0d50-2bea311f249a")]
    public class ExceptionCyclicInstanceHierarchy : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message
        /// "Cyclic instance hierarchy".
        /// </summary>
        internal ExceptionCyclicInstanceHierarchy ()
        : base (ErrorCode.CyclicInstanceHierarchy)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionCyclicInstanceHierarchy (String message)
        : base (message)
        {
        }
        #endregion
    }
}
