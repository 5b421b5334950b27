/*
 * ThrowException raises this for native code CyclicFunctionalDependency. The default constructor
 * builds its message from that code's native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("d9e49633-d9b1-df86-9396-029024595a93")]
	public class ExceptionCyclicFunctionalDependency : ExceptionIxsazo
	{
		internal ExceptionCyclicFunctionalDependency() : base(NativeTypes.ErrorCode.CyclicFunctionalDependency)
		{
		}

		internal ExceptionCyclicFunctionalDependency(string message) : base(message)
		{
		}
	}
}
