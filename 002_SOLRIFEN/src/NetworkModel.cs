using System.Runtime.InteropServices;
using hcs_CApi;

namespace SOLRIFEN
{
	/// <summary>
	/// What nodes belong to: a domain or a class.
	/// </summary>
	[Guid("7e3f5ce6-b95c-467b-8cfa-d708230b82c3")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public abstract class NetworkModel
	{
		/// <summary>
		/// Binds this wrapper to its native network.
		/// </summary>
		internal hcs_CSCallback.hhh6893 hhh12488;

		/// <summary>
		/// Wraps a native network and registers this wrapper there.
		/// </summary>
		internal unsafe NetworkModel (void* ptr)
		{
			ExceptionIxsazo.ThrowIfNull (ptr);
			hhh12488 = new hcs_CSCallback.hhh6893 (this, ptr);
			hcs_C.h_network_set_backpointer (hhh8056 (), hcs_CSCallback.hhh12374.hhh13455 (hhh12488), hcs_CSCallback.hhh12374.deleteObject);
		}

		/// <summary>
		/// The native network; a deleted one throws ExceptionObjectNotAlive.
		/// </summary>
		internal unsafe void* hhh8056 ()
		{
			if (!hhh12488.hhh14524 ())
				throw new ExceptionObjectNotAlive ();
			return hhh12488.hhh15790 ();
		}

		public bool IsAlive ()
		{
			return hhh12488.hhh14524 ();
		}
	}
}
