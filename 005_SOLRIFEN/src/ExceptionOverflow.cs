/*
 * ThrowException raises this for native code Overflow. The default constructor builds its message
 * from that code's native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[Guid("a0eb21ca-396d-195e-0674-c22dbe16764b")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionOverflow : ExceptionIxsazo
	{
		internal ExceptionOverflow() : base(NativeTypes.ErrorCode.Overflow)
		{
		}

		internal ExceptionOverflow(string message) : base(message)
		{
		}
	}
}
