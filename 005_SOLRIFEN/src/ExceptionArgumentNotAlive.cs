/*
 * Raised by ThrowArgumentNotAlive(true). The default message is Messages.ArgumentNotAlive, and
 * either constructor records the instance as LastException.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("aba41ecb-2d94-ad40-296f-bedd6384ee24")]
	public class ExceptionArgumentNotAlive : ExceptionIxsazo
	{
		internal ExceptionArgumentNotAlive() : base(Messages.ArgumentNotAlive)
		{
		}

		internal ExceptionArgumentNotAlive(string message) : base(message)
		{
		}
	}
}
