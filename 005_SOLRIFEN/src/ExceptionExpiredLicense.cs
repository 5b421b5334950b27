/*
 * ThrowException raises this for native code ExpiredLicense. The default constructor builds its
 * message from that code's native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[Guid("0f0a17d4-bfb1-6cd0-29fb-b2cbbcd16a6e")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionExpiredLicense : ExceptionIxsazo
	{
		internal ExceptionExpiredLicense() : base(NativeTypes.ErrorCode.ExpiredLicense)
		{
		}

		internal ExceptionExpiredLicense(string message) : base(message)
		{
		}
	}
}
