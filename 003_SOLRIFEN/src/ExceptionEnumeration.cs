using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if propagation using the enumeration algorithm is
    /// infeasible, i.e. when the LIMID has a forbidden legal ordering, see
    /// {@link Domain#triangulateLIMID(Domain.TriangulationMethod)
    /// Domain.triangulateLIMID}.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("9f070a6e-20e8-342d-484a-8a54a0757475")]
    public class ExceptionEnumeration : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message "No enumeration
        /// ordering exists".
        /// </summary>
        internal ExceptionEnumeration ()
        : base (ErrorCode.Enumeration)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionEnumeration (String message)
        : base (message)
        {
        }
        #endregion
    }
}
