/*
 * ThrowException raises this for native code NoEquilibrium. The default constructor builds its
 * message from that code's native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[Guid("c7e43957-069a-69ce-7a4e-f0e49935672b")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionNoEquilibrium : ExceptionIxsazo
	{
		internal ExceptionNoEquilibrium() : base(NativeTypes.ErrorCode.NoEquilibrium)
		{
		}

		internal ExceptionNoEquilibrium(string message) : base(message)
		{
		}
	}
}
