/*
 * ThrowException raises this for native code InappropriateArguments. The default constructor
 * builds its message from that code's native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[Guid("eb2d0872-3c17-f794-9a5a-82910c9f761b")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionInappropriateArguments : ExceptionIxsazo
	{
		internal ExceptionInappropriateArguments() : base(NativeTypes.ErrorCode.InappropriateArguments)
		{
		}

		internal ExceptionInappropriateArguments(string message) : base(message)
		{
		}
	}
}
