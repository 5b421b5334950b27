/*
 * ThrowException raises this for native code NotCompiled. The default constructor builds its
 * message from that code's native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[Guid("41cf4281-0668-615f-66f8-e621a61c338c")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionNotCompiled : ExceptionIxsazo
	{
		internal ExceptionNotCompiled() : base(NativeTypes.ErrorCode.NotCompiled)
		{
		}

		internal ExceptionNotCompiled(string message) : base(message)
		{
		}
	}
}
