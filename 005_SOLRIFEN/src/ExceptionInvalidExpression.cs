/*
 * ThrowException raises this for native code InvalidExpression. The default constructor builds its
 * message from that code's native name and description.
 */
using System;
using System.Runtime.InteropServices;
using NativeTypes = Interop.NativeTypes;

namespace SOLRIFEN
{
	[Guid("12ef0ecb-e3c4-f9a3-4232-f6d356b8271d")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionInvalidExpression : ExceptionIxsazo
	{
		internal ExceptionInvalidExpression() : base(NativeTypes.ErrorCode.InvalidExpression)
		{
		}

		internal ExceptionInvalidExpression(string message) : base(message)
		{
		}
	}
}
