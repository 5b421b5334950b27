/*
 * ThrowException raises this for native code InsufficientStateRange. The default constructor
 * builds its message from that code's native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[Guid("3beacd8b-ba1a-4a59-da0e-4524e56d6a68")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionInsufficientStateRange : ExceptionIxsazo
	{
		internal ExceptionInsufficientStateRange() : base(NativeTypes.ErrorCode.InsufficientStateRange)
		{
		}

		internal ExceptionInsufficientStateRange(string message) : base(message)
		{
		}
	}
}
