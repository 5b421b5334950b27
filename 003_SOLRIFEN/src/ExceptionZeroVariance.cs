using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	/// <summary>
	/// Zero-variance exception; the parameterless form uses Ixsazo.ExceptionZeroVariance as its
	/// message.
	/// </summary>
	[Guid("c5d2c6a8-c3ee-0dc6-84c4-cb975b4fdd61")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionZeroVariance : ExceptionIxsazo
	{

		internal ExceptionZeroVariance()
			: base(Ixsazo.ExceptionZeroVariance)
		{

		}

		internal ExceptionZeroVariance(string message)
			: base(message)
		{

		}
	};
}
