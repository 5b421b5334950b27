/*
 * ThrowException raises this for native code CaseStateTooLarge. The default constructor builds its
 * message from that code's native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("ccc7d28f-ad88-cd31-a238-0ca5dd11c359")]
	public class ExceptionCaseStateTooLarge : ExceptionIxsazo
	{
		internal ExceptionCaseStateTooLarge() : base(NativeTypes.ErrorCode.CaseStateTooLarge)
		{
		}

		internal ExceptionCaseStateTooLarge(string message) : base(message)
		{
		}
	}
}
