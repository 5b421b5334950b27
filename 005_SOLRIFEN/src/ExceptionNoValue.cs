/*
 * ThrowException raises this for native code NoValue. The default constructor builds its message
 * from that code's native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[Guid("ad2e201c-d13e-045e-38b6-6f0ee1f80a12")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionNoValue : ExceptionIxsazo
	{
		internal ExceptionNoValue() : base(NativeTypes.ErrorCode.NoValue)
		{
		}

		internal ExceptionNoValue(string message) : base(message)
		{
		}
	}
}
