/*
 * ThrowException raises this for native code InvalidStateValues. The default constructor builds
 * its message from that code's native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("7f1eb198-a8ed-c0c5-4c3f-27e6e99837f1")]
	public class ExceptionInvalidStateValues : ExceptionIxsazo
	{
		internal ExceptionInvalidStateValues() : base(NativeTypes.ErrorCode.InvalidStateValues)
		{
		}

		internal ExceptionInvalidStateValues(string message) : base(message)
		{
		}
	}
}
