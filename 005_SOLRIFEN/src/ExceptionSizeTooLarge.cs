/*
 * ThrowException raises this for native code SizeTooLarge. The default constructor builds its
 * message from that code's native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[Guid("3df19b73-2157-fc65-4728-cdb6b8946a0b")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionSizeTooLarge : ExceptionIxsazo
	{
		internal ExceptionSizeTooLarge() : base(NativeTypes.ErrorCode.SizeTooLarge)
		{
		}

		internal ExceptionSizeTooLarge(string message) : base(message)
		{
		}
	}
}
