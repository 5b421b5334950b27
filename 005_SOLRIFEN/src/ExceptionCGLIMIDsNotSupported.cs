/*
 * ThrowException raises this for native code CGLIMIDsNotSupported. The default constructor builds
 * its message from that code's native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[Guid("e1213991-01f1-19a0-e84e-36f04b6ab701")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionCGLIMIDsNotSupported : ExceptionIxsazo
	{
		internal ExceptionCGLIMIDsNotSupported() : base(NativeTypes.ErrorCode.CGLIMIDsNotSupported)
		{
		}

		internal ExceptionCGLIMIDsNotSupported(string message) : base(message)
		{
		}
	}
}
