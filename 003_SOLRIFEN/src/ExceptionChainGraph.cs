using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if a chain graph is not flat, i.e. contains undirected
    /// edges that are not inside chain components. This exception is used only
    /// when the inFlames algorithm is used.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("4f12178d-ddac-14c5-40ce-9c4db858bda1")]
    public class ExceptionChainGraph : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message
        /// "Network is not a Chain Graph".
        /// </summary>
        internal ExceptionChainGraph ()
        : base (ErrorCode.ChainGraph)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionChainGraph (String message)
        : base (message)
        {
        }
        #endregion
    }
}
