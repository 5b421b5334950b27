using System.Runtime.InteropServices;
using hcs_CApi;

namespace SOLRIFEN
{
	/// <summary>
	/// A class of a class collection: a network whose inputs and outputs connect its instances.
	/// </summary>
	[Guid("41509d41-34a0-4e60-8e11-959e3f07c1b9")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class Class : NetworkModel
	{
		internal unsafe Class (void* ptr) : base (ptr)
		{ }

		/// <summary>
		/// The one wrapper of a native class; a null pointer raises the pending engine error and
		/// otherwise yields null.
		/// </summary>
		internal static unsafe Class FromPointer (void* ptr)
		{
			if (ptr == null) {
				ExceptionIxsazo.ThrowException ();
				return null;
			}
			int index = hcs_C.h_domain_get_backpointer (ptr);
			if (index == -1)
				return new Class (ptr);
			return (Class) hcs_CSCallback.hcs_Manager.hcs_GetHObject (index).hcs_GetCSApiObject ();
		}
	}
}
