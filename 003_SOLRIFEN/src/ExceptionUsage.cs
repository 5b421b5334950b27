using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	/// <summary>
	/// Usage-error exception; the parameterless form takes its message from Ixsazo.ExceptionUsage,
	/// the other from the caller.
	/// </summary>
	[Guid("581a37cf-3368-8667-2dcd-f0ee5f612009")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionUsage : ExceptionIxsazo
	{
		internal ExceptionUsage()
			: base(Ixsazo.ExceptionUsage)
		{

		}
		internal ExceptionUsage (string message)
			: base(message)
		{

		}
	};
}
