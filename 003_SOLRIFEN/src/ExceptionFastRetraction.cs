using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if
    /// {@link Domain#retractFinding(Node) Domain.retractFinding(Node)} is called
    /// on a node whose evidence was not incorporated by
    /// {@link Domain#enterFinding(Node, Node.FindingValues) Domain.enterFinding},
    /// {@link Domain#enterFinding(Node, Node.FindingValues[]) Domain.enterFinding},
    /// {@link Domain#fastEnterFinding(Node) Domain.fastEnterFinding},
    /// or {@link Domain#likelihoodPropagation(Graph) Domain.likelihoodPropagation}.
    /// </summary>
    [Guid("a48f40dd-da04-f1ff-1e56-25ef8fffaac5")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ExceptionFastRetraction : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message
        /// "Intended retraction is not allowed".
        /// </summary>
        internal ExceptionFastRetraction ()
        : base (ErrorCode.FastRetraction)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionFastRetraction (String message)
        : base (message)
        {
        }
        #endregion
    }
}
