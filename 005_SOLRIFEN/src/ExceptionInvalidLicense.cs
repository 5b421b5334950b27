/*
 * ThrowException raises this for native code InvalidLicense. The default constructor builds its
 * message from that code's native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("4d5b1761-2c74-f964-51f8-e2fcec6c75bf")]
	public class ExceptionInvalidLicense : ExceptionIxsazo
	{
		internal ExceptionInvalidLicense() : base(NativeTypes.ErrorCode.InvalidLicense)
		{
		}

		internal ExceptionInvalidLicense(string message) : base(message)
		{
		}
	}
}
