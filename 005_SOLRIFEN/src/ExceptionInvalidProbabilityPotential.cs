/*
 * ThrowException raises this for native code InvalidProbabilityPotential. The default constructor
 * builds its message from that code's native name and description, and either constructor records
 * LastException.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[Guid("f7d72abc-e242-4896-f0a2-41114b6da356")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionInvalidProbabilityPotential : ExceptionIxsazo
	{
		internal ExceptionInvalidProbabilityPotential() : base(NativeTypes.ErrorCode.InvalidProbabilityPotential)
		{
		}

		internal ExceptionInvalidProbabilityPotential(string message) : base(message)
		{
		}
	}
}
