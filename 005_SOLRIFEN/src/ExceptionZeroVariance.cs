/*
 * COM-visible exception for a Gaussian with zero variance. The parameterless constructor hands the
 * base that error code, and the other forwards a caller's message.
 */
using System;
using System.Runtime.InteropServices;

using SOLRIFEN.Internal;

namespace SOLRIFEN
{
    [Guid("1416f5fa-0545-cfe2-adbc-f38deaf1f956")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ExceptionZeroVariance : ExceptionIxsazo
    {
        internal ExceptionZeroVariance() : base(Constants.ErrorCode.IXSAZO_ERR_GAUSSIAN_ZERO_VARIANCE) { }
        internal ExceptionZeroVariance(string message) : base(message) { }
    }
}
