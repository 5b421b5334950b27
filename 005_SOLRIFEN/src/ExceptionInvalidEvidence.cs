using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	/// <summary>
	/// Carries native code InvalidEvidence; ThrowException raises it for that code.
	/// </summary>
	[Guid("908b3935-7139-d5f7-7416-dfc73188385b")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionInvalidEvidence : ExceptionIxsazo
	{
		internal ExceptionInvalidEvidence() : base(NativeTypes.ErrorCode.InvalidEvidence)
		{
		}

		internal ExceptionInvalidEvidence(string message) : base(message)
		{
		}
	}
}
