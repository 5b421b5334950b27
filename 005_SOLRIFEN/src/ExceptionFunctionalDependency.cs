/*
 * ThrowException raises this for native code FunctionalDependency. The default constructor builds
 * its message from that code's native name and description, and either constructor records
 * LastException.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[Guid("4dc53dea-ba90-b2ca-29f3-7a42ddb1b94d")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionFunctionalDependency : ExceptionIxsazo
	{
		internal ExceptionFunctionalDependency() : base(NativeTypes.ErrorCode.FunctionalDependency)
		{
		}

		internal ExceptionFunctionalDependency(string message) : base(message)
		{
		}
	}
}
