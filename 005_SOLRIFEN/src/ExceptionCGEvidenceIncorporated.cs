/*
 * ThrowException raises this for native code CGEvidenceIncorporated. The default constructor
 * builds its message from that code's native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[Guid("33f7860e-5e41-f0a2-f875-a32370b9b9c8")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionCGEvidenceIncorporated : ExceptionIxsazo
	{
		internal ExceptionCGEvidenceIncorporated() : base(NativeTypes.ErrorCode.CGEvidenceIncorporated)
		{
		}

		internal ExceptionCGEvidenceIncorporated(string message) : base(message)
		{
		}
	}
}
