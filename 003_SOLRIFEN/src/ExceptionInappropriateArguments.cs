using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if something is wrong with the arguments given in a call of
    /// {@link NodeValueTable#fillRow(Node[], FormulaFunction, float[], int[], int) Node.fillRow}.
    /// </summary>
    [Guid("364635b1-2f52-8f68-3710-d6da35c918db")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ExceptionInappropriateArguments : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message
        /// "Node value table cannot be filled using formula than given".
        /// </summary>
        internal ExceptionInappropriateArguments ()
        : base (ErrorCode.InappropriateArguments)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionInappropriateArguments (String message)
        : base (message)
        {
        }
        #endregion
    }
}
