/*
 * ThrowException raises this for native code IllegalBinding. The default constructor builds its
 * message from that code's native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[Guid("259b2c28-1702-19b6-7137-18125d9d0dfc")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionIllegalBinding : ExceptionIxsazo
	{
		internal ExceptionIllegalBinding() : base(NativeTypes.ErrorCode.IllegalBinding)
		{
		}

		internal ExceptionIllegalBinding(string message) : base(message)
		{
		}
	}
}
