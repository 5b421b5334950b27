/*
 * ThrowException raises this for native code InconsistencyOrUnderflow. The default constructor
 * builds its message from that code's native name and description, and either constructor records
 * LastException.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[Guid("637efdc4-77e4-2992-43b8-0fd94af3736d")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionInconsistencyOrUnderflow : ExceptionIxsazo
	{
		internal ExceptionInconsistencyOrUnderflow() : base(NativeTypes.ErrorCode.InconsistencyOrUnderflow)
		{
		}

		internal ExceptionInconsistencyOrUnderflow(string message) : base(message)
		{
		}
	}
}
