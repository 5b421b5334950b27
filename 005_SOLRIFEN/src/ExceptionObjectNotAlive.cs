/*
 * By default this carries the managed message Messages.ObjectNotAlive rather than a native name
 * and description. A custom message can replace it.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	[Guid("cc8573b6-e8cf-043a-8c1f-2302a1f24451")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionObjectNotAlive : ExceptionIxsazo
	{
		internal ExceptionObjectNotAlive() : base(Messages.ObjectNotAlive)
		{
		}

		internal ExceptionObjectNotAlive(string message) : base(message)
		{
		}
	}
}
