/*
 * ThrowException raises this for native code Demo. Its default message joins that code's native
 * name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[Guid("1cec9389-d552-3561-d24e-3a77d1f2ff79")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionDemo : ExceptionIxsazo
	{
		internal ExceptionDemo() : base(NativeTypes.ErrorCode.Demo)
		{
		}

		internal ExceptionDemo(string message) : base(message)
		{
		}
	}
}
