/*
 * ThrowException raises this for native code Enumeration. The default constructor builds its
 * message from that code's native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("e82cdaa8-a34c-0473-3ac2-97b137cf8581")]
	public class ExceptionEnumeration : ExceptionIxsazo
	{
		internal ExceptionEnumeration() : base(NativeTypes.ErrorCode.Enumeration)
		{
		}

		internal ExceptionEnumeration(string message) : base(message)
		{
		}
	}
}
