/*
 * ThrowException raises this for native code FastRetraction. The default constructor builds its
 * message from that code's native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[Guid("365cfb82-3494-247e-7fcf-fb5e58645f88")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionFastRetraction : ExceptionIxsazo
	{
		internal ExceptionFastRetraction() : base(NativeTypes.ErrorCode.FastRetraction)
		{
		}

		internal ExceptionFastRetraction(string message) : base(message)
		{
		}
	}
}
