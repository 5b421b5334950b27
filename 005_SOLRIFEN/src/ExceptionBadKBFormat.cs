/*
 * ThrowException raises this for native code BadKBFormat. Its default message joins that code's
 * native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[Guid("fbf3fdc3-f721-5600-c681-f3455cdf40da")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionBadKBFormat : ExceptionIxsazo
	{
		internal ExceptionBadKBFormat() : base(NativeTypes.ErrorCode.BadKBFormat)
		{
		}

		internal ExceptionBadKBFormat(string message) : base(message)
		{
		}
	}
}
