using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if the size of a table corresponding to a state space of a
    /// node or potential is too large.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("dc3d05d3-676d-6afc-28b9-ea1c981b5370")]
    public class ExceptionTableTooLarge : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message "Table
        /// size too large".
        /// </summary>
        internal ExceptionTableTooLarge ()
        : base (ErrorCode.TableTooLarge)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionTableTooLarge (String message)
        : base (message)
        {
        }
        #endregion
    }
}
