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
		internal hcs_CSCallback.hcs_HObject handle;

		/// <summary>
		/// Wraps a native network and registers this wrapper there.
		/// </summary>
		internal unsafe NetworkModel (void* ptr)
		{
			ExceptionIxsazo.ThrowIfNull (ptr);
			handle = new hcs_CSCallback.hcs_HObject (this, ptr);
			hcs_C.h_network_set_backpointer (GetPointer (), hcs_CSCallback.hcs_Manager.toUserData (handle), hcs_CSCallback.hcs_Manager.deleteObject);
		}

		/// <summary>
		/// The native network; a deleted one throws ExceptionObjectNotAlive.
		/// </summary>
		internal unsafe void* GetPointer ()
		{
			if (!handle.IsAlive ())
				throw new ExceptionObjectNotAlive ();
			return handle.Peek ();
		}

		public bool IsAlive ()
		{
			return handle.IsAlive ();
		}
	}
}
