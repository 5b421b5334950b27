/*
 * ThrowException raises this for native code BadKBVersion. Its default message joins that code's
 * native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("0225ca90-dd57-cee0-d733-a00d46c0680c")]
	public class ExceptionBadKBVersion : ExceptionIxsazo
	{
		internal ExceptionBadKBVersion() : base(NativeTypes.ErrorCode.BadKBVersion)
		{
		}

		internal ExceptionBadKBVersion(string message) : base(message)
		{
		}
	}
}
