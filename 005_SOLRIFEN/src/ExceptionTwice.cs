/*
 * ThrowException raises this for native code Twice. Its default message joins that code's native
 * name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("9ca62b93-8d36-bd76-d086-25ab6cc0be45")]
	public class ExceptionTwice : ExceptionIxsazo
	{
		internal ExceptionTwice() : base(NativeTypes.ErrorCode.Twice)
		{
		}

		internal ExceptionTwice(string message) : base(message)
		{
		}
	}
}
