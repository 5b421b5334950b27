/*
 * ThrowException raises this for native code Normalization. The default constructor builds its
 * message from that code's native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("7c03d985-6f35-d635-ead7-caa71aba15b8")]
	public class ExceptionNormalization : ExceptionIxsazo
	{
		internal ExceptionNormalization() : base(NativeTypes.ErrorCode.Normalization)
		{
		}

		internal ExceptionNormalization(string message) : base(message)
		{
		}
	}
}
