/*
 * Exception type built on ExceptionIxsazo, created internally either from a fixed status code
 * handed to the base constructor or from an explicit message.
 */
using System;
using System.Runtime.InteropServices;
namespace SOLRIFEN
{
    [Guid("2722f743-a743-6497-68fc-0d50f9829612"), ClassInterface(ClassInterfaceType.AutoDual)]
    public class ExceptionUsage : ExceptionIxsazo
    {
                internal ExceptionUsage() : base(hcs_CSCallback.hcs_HType.h_status_t.hhh7197)
        {
        }
                internal ExceptionUsage(String message) : base(message)
        {
        }
    };
};
