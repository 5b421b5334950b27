/*
 * ThrowException raises this for native code BadKBPassword. The default constructor builds its
 * message from that code's native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("0e4e71eb-7254-ff21-81bb-fbf38af0954c")]
	public class ExceptionBadKBPassword : ExceptionIxsazo
	{
		internal ExceptionBadKBPassword() : base(NativeTypes.ErrorCode.BadKBPassword)
		{
		}

		internal ExceptionBadKBPassword(string message) : base(message)
		{
		}
	}
}
