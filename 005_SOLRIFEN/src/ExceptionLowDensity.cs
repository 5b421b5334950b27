/*
 * ThrowException raises this for native code LowDensity. The default constructor builds its
 * message from that code's native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("02bb9eda-4b0b-6f3f-5975-2b06a32c6e47")]
	public class ExceptionLowDensity : ExceptionIxsazo
	{
		internal ExceptionLowDensity() : base(NativeTypes.ErrorCode.LowDensity)
		{
		}

		internal ExceptionLowDensity(string message) : base(message)
		{
		}
	}
}
