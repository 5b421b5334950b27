/*
 * ThrowException raises this for native code CyclicNetwork. The default constructor builds its
 * message from that code's native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("a0d9ae66-d998-cc82-5e36-e74054cfd85b")]
	public class ExceptionCyclicNetwork : ExceptionIxsazo
	{
		internal ExceptionCyclicNetwork() : base(NativeTypes.ErrorCode.CyclicNetwork)
		{
		}

		internal ExceptionCyclicNetwork(string message) : base(message)
		{
		}
	}
}
