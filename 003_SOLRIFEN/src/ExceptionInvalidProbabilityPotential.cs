using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if a negative probability is added to a probability
    /// potential.
    /// </summary>
    [Guid("a595e64c-ab03-f142-0db3-8ce74c994243")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ExceptionInvalidProbabilityPotential : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message
        /// "Invalid probability potential".
        /// </summary>
        internal ExceptionInvalidProbabilityPotential ()
        : base (ErrorCode.InvalidProbabilityPotential)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionInvalidProbabilityPotential (String message)
        : base (message)
        {
        }
        #endregion
    }
}
