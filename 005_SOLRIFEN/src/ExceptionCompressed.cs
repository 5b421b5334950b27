/*
 * ThrowException raises this for native code Compressed. The default constructor builds its
 * message from that code's native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[Guid("c0e99311-e08f-a91d-ee91-bced5183e9ff")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionCompressed : ExceptionIxsazo
	{
		internal ExceptionCompressed() : base(NativeTypes.ErrorCode.Compressed)
		{
		}

		internal ExceptionCompressed(string message) : base(message)
		{
		}
	}
}
