/*
 * ThrowException raises this for native code Locale. Its default message joins that code's native
 * name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("70fb5c9f-6f20-0730-0841-9faa1f875bcd")]
	public class ExceptionLocale : ExceptionIxsazo
	{
		internal ExceptionLocale() : base(NativeTypes.ErrorCode.Locale)
		{
		}

		internal ExceptionLocale(string message) : base(message)
		{
		}
	}
}
