using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	/// <summary>
	/// An exception thrown by use of the high-level API.
	/// </summary>
	[GuidAttribute("c1ee549a-6311-ac9c-3ee5-5a167d1916c5")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionUsage : ExceptionIxsazo
	{
		/// <summary>
		/// The parameterless form takes its message from the shared constant table, so every usage
		/// error raised this way reads the same.
		/// </summary>
		internal ExceptionUsage () : base (
			hcs_CSCallback.hcs_HType.h_status_t.hhh7197)
		{ }

		internal ExceptionUsage (string message) : base (
			message)
		{ }
	}
}
