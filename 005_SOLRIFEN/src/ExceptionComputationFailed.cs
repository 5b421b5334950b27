/*
 * ThrowException raises this for native code ComputationFailed. The default constructor builds its
 * message from that code's native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[Guid("dda558e8-2a5c-c231-ae68-59f291d5844c")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionComputationFailed : ExceptionIxsazo
	{
		internal ExceptionComputationFailed() : base(NativeTypes.ErrorCode.ComputationFailed)
		{
		}

		internal ExceptionComputationFailed(string message) : base(message)
		{
		}
	}
}
