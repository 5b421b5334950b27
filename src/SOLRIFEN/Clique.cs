using System.Runtime.InteropServices;
using hcs_CApi;

namespace SOLRIFEN
{
	/// <summary>
	/// A clique of a junction tree.
	/// </summary>
	[Guid("2ab1c8dd-6d58-4976-bfb6-54b9698b4341")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class Clique
	{
		/// <summary>
		/// Binds this wrapper to its native clique.
		/// </summary>
		internal hcs_CSCallback.hcs_HObject handle;

		/// <summary>
		/// Wraps a native clique and registers this wrapper there.
		/// </summary>
		internal unsafe Clique (void* ptr)
		{
			ExceptionIxsazo.ThrowIfNull (ptr);
			handle = new hcs_CSCallback.hcs_HObject (this, ptr);
			hcs_C.h_clique_set_backpointer (ptr, hcs_CSCallback.hcs_Manager.toUserData (handle), hcs_CSCallback.hcs_Manager.deleteObject);
		}

		public bool IsAlive ()
		{
			return handle.IsAlive ();
		}

		/// <summary>
		/// The one wrapper of a native clique; a null pointer raises the pending engine error and
		/// otherwise yields null.
		/// </summary>
		internal static unsafe Clique FromPointer (void* ptr)
		{
			if (ptr == null) {
				ExceptionIxsazo.ThrowException ();
				return null;
			}
			int index = hcs_C.h_clique_get_backpointer (ptr);
			if (index == -1)
				return new Clique (ptr);
			return (Clique) hcs_CSCallback.hcs_Manager.hcs_GetHObject (index).hcs_GetCSApiObject ();
		}
	}
}
