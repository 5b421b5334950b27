/*
 * COM-visible usage exception. The parameterless constructor hands the base the USAGE error code,
 * and the other passes a caller's message through unchanged.
 */
using System;
using System.Runtime.InteropServices;

using SOLRIFEN.Internal;

namespace SOLRIFEN
{
    [Guid("58a71672-4131-2d16-5bc5-67c9f11aa766")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ExceptionUsage : ExceptionIxsazo
    {
        internal ExceptionUsage() : base(Constants.ErrorCode.USAGE) { }
        internal ExceptionUsage(string message) : base(message) { }
    }
}
