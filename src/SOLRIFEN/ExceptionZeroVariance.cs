using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	/// <summary>
	/// An exception indicating that some summation or integration unexpectedly evaluates
	/// to zero.  This typically results from numerical problems for techical constructions in
	/// OOBN models, such as overlapping instances.
	/// </summary>
	[GuidAttribute("8930dd82-88b9-d911-4530-cb82697dc53d")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionZeroVariance : ExceptionIxsazo
	{
		/// <summary>
		/// Uses the shared standard message so all zero-variance errors raised without text read
		/// alike.
		/// </summary>
		internal ExceptionZeroVariance () : base (
			hcs_CSCallback.hcs_HType.h_status_t.hhh5467)
		{ }

		/// <summary>
		/// Lets the caller pass a more specific message than the shared default.
		/// </summary>
		internal ExceptionZeroVariance (string message) : base (
			message)
		{ }
	}
}
