/*
 * ThrowException raises this for the native code Error. Its default message joins that code's
 * native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("b1a5e15c-4f7d-1efe-5d9b-91e6dbb96b3a")]
	public class ExceptionError : ExceptionIxsazo
	{
		internal ExceptionError() : base(NativeTypes.ErrorCode.Error)
		{
		}

		internal ExceptionError(string message) : base(message)
		{
		}
	}
}
