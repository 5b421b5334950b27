/*
 * ThrowException raises this for native code CyclicInstanceHierarchy. The default constructor
 * builds its message from that code's native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[Guid("e1a0c0fe-c3c0-fdee-b200-a478c1cd6497")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionCyclicInstanceHierarchy : ExceptionIxsazo
	{
		internal ExceptionCyclicInstanceHierarchy() : base(NativeTypes.ErrorCode.CyclicInstanceHierarchy)
		{
		}

		internal ExceptionCyclicInstanceHierarchy(string message) : base(message)
		{
		}
	}
}
