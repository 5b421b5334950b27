/*
 * ThrowException raises this for native code InvalidName. The default constructor builds its
 * message from that code's native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("9e2d063d-5ef1-0c03-3931-692ca9efec5d")]
	public class ExceptionInvalidName : ExceptionIxsazo
	{
		internal ExceptionInvalidName() : base(NativeTypes.ErrorCode.InvalidName)
		{
		}

		internal ExceptionInvalidName(string message) : base(message)
		{
		}
	}
}
