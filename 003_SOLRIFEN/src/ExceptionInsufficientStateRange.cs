using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if values outside the state range of an interval node are
    /// added to
    /// {@link IntervalNode#addNumericalValue(int, float) IntervalNode.addNumericalValue}.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("b0a0a264-8846-b6e4-3748-cebd23c85792")]
    public class ExceptionInsufficientStateRange : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message
        /// "Discretization interval insufficient".
        /// </summary>
        internal ExceptionInsufficientStateRange ()
        : base (ErrorCode.InsufficientStateRange)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionInsufficientStateRange (String message)
        : base (message)
        {
        }
        #endregion
    }
}
