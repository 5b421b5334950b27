/*
 * ThrowException raises this for native code ChainGraph. The default constructor builds its
 * message from that code's native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[Guid("1855bcdf-3b56-d89a-37bf-a80bf32b62d9")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionChainGraph : ExceptionIxsazo
	{
		internal ExceptionChainGraph() : base(NativeTypes.ErrorCode.ChainGraph)
		{
		}

		internal ExceptionChainGraph(string message) : base(message)
		{
		}
	}
}
