/*
 * ThrowException raises this for native code Syntax. Its default message joins that code's native
 * name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[Guid("57763ee1-9949-9ee3-f0db-b02b95839565")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionSyntax : ExceptionIxsazo
	{
		internal ExceptionSyntax() : base(NativeTypes.ErrorCode.Syntax)
		{
		}

		internal ExceptionSyntax(string message) : base(message)
		{
		}
	}
}
