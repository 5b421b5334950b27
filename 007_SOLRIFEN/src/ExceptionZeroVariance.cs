/*
 * Exception type derived from ExceptionIxsazo; its internal constructors pass either a fixed
 * status code or a caller-supplied message to the base class.
 */
using System;
using System.Runtime.InteropServices;
namespace SOLRIFEN
{
    [Guid("b60b4653-b9de-40ab-b382-06e640ba7af5"), ClassInterface(ClassInterfaceType.AutoDual)]
    public class ExceptionZeroVariance : ExceptionIxsazo
    {
                internal ExceptionZeroVariance() : base(hcs_CSCallback.hcs_HType.h_status_t.hhh5467)
        {
        }
                internal ExceptionZeroVariance(String message) : base(message)
        {
        }
    };
};
