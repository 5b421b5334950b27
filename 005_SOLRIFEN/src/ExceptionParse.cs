/*
 * ThrowException raises this for native code Parse. Its default message joins that code's native
 * name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("75909038-a9d0-4591-704e-186c3168850e")]
	public class ExceptionParse : ExceptionIxsazo
	{
		internal ExceptionParse() : base(NativeTypes.ErrorCode.Parse)
		{
		}

		internal ExceptionParse(string message) : base(message)
		{
		}
	}
}
