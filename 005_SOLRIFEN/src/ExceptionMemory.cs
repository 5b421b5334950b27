/*
 * ThrowException raises this for native code NoMemory. Its default message joins that code's
 * native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[Guid("41b96c32-219f-86a3-0a92-f0f29d123d05")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionMemory : ExceptionIxsazo
	{
		internal ExceptionMemory() : base(NativeTypes.ErrorCode.NoMemory)
		{
		}

		internal ExceptionMemory(string message) : base(message)
		{
		}
	}
}
