/*
 * ThrowException raises this for native code IO. Its default message joins that code's native name
 * and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[Guid("fd99985c-c8d5-9b47-6081-90591428d6f9")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionIO : ExceptionIxsazo
	{
		internal ExceptionIO() : base(NativeTypes.ErrorCode.IO)
		{
		}

		internal ExceptionIO(string message) : base(message)
		{
		}
	}
}
