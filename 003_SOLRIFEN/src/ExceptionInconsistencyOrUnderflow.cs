using System;
using System.Runtime.InteropServices;
using Native.Types;

namespace SOLRIFEN
{
    /// <summary>
    /// Exception raised if an underflow or an inconsistency is detected during
    /// propagation in the Ixsazo Decision Engine.
    /// 
    /// <p>When an inconsistency is detected, two different propagation
    /// methods can be used:</p>
    /// 
    /// <ul>
    /// <li>{@link solrifen#ExceptionInconsistencyOrUnderflow ExceptionInconsistencyOrUnderflow}
    /// If one of the methods
    /// {@link Domain#propagate(Node.PropagationMethod,
    /// Node.SingularityHandlingMethod, solrifen#ExceptionInconsistencyOrUnderflow)
    /// Domain.propagate(Node.PropagationMethod, Node.SingularityHandlingMethod,
    /// ExceptionInconsistencyOrUnderflow)} or
    /// {@link Domain#checkConsistency(boolean, solrifen#ExceptionInconsistencyOrUnderflow)
    /// Domain.checkConsistency(boolean, ExceptionInconsistencyOrUnderflow)} are
    /// used with an actual parameter of this type (or any subclass of this type),
    /// any inconsistency will be signaled by an exception being thrown.</li>
    /// <li>{@link ExceptionZeroVariance ExceptionZeroVariance} If one of the
    /// methods {@link Domain#propagate(Node.PropagationMethod) Domain.propagate}
    /// or {@link Domain#checkConsistency() Domain.checkConsistency} are used, any
    /// inconsistency will be signaled by an exception being thrown.</li>
    /// </ul>
    /// 
    /// <p>Similarly, when an underflow is detected, two different propagation
    /// methods can be used:</p>
    /// 
    /// <ul>
    /// <li>{@link ExceptionInconsistencyOrUnderflow ExceptionInconsistencyOrUnderflow}
    /// If one of the methods
    /// {@link Domain#propagate(Node.PropagationMethod,
    /// Node.SingularityHandlingMethod, ExceptionInconsistencyOrUnderflow)
    /// Domain.propagate(Node.PropagationMethod, Node.SingularityHandlingMethod,
    /// ExceptionInconsistencyOrUnderflow)} or
    /// {@link Domain#checkConsistency(boolean, ExceptionInconsistencyOrUnderflow)
    /// Domain.checkConsistency(boolean,
    /// ExceptionInconsistencyOrUnderflow)} are used with an actual
    /// parameter of this type (or any subclass of this type), any underflow will
    /// be signaled by an exception being thrown.</li>
    /// <li>{@link solrifen#ExceptionLowDensity ExceptionLowDensity} If one of
    /// the methods {@link Domain#propagate(Node.PropagationMethod)
    /// Domain.propagate} or
    /// {@link Domain#checkConsistency() Domain.checkConsistency} are used any
    /// underflow will be signaled by an exception being thrown.</li>
    /// </ul>
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("2ed222a2-5caf-ee51-6ed0-27cedd156226")]
    public class ExceptionInconsistencyOrUnderflow : ExceptionIxsazo
    {
        #region Constructors
        /// <summary>
        /// Create exception with the default message
        /// "Evidence is inconsistent".
        /// </summary>
        internal ExceptionInconsistencyOrUnderflow ()
        : base (ErrorCode.InconsistencyOrUnderflow)
        {
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionInconsistencyOrUnderflow (String message)
        : base (message)
        {
        }
        #endregion
    }
}
