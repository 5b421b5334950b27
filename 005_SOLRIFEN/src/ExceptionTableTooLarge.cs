/*
 * ThrowException raises this for native code TableTooLarge. The default constructor builds its
 * message from that code's native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[Guid("1a9a8359-b1cd-8ddb-51da-3ef8f5fa7609")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionTableTooLarge : ExceptionIxsazo
	{
		internal ExceptionTableTooLarge() : base(NativeTypes.ErrorCode.TableTooLarge)
		{
		}

		internal ExceptionTableTooLarge(string message) : base(message)
		{
		}
	}
}
