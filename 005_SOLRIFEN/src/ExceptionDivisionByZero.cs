/*
 * ThrowException raises this for native code DivisionByZero. The default constructor builds its
 * message from that code's native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("432daab6-cb66-3618-b255-b1b9b9cdbfa7")]
	public class ExceptionDivisionByZero : ExceptionIxsazo
	{
		internal ExceptionDivisionByZero() : base(NativeTypes.ErrorCode.DivisionByZero)
		{
		}

		internal ExceptionDivisionByZero(string message) : base(message)
		{
		}
	}
}
