/*
 * ThrowException raises this for native code Rounding. The default constructor builds its message
 * from that code's native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[Guid("9fb8781e-8135-0922-f4be-78d0512fe4a4")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionRounding : ExceptionIxsazo
	{
		internal ExceptionRounding() : base(NativeTypes.ErrorCode.Rounding)
		{
		}

		internal ExceptionRounding(string message) : base(message)
		{
		}
	}
}
