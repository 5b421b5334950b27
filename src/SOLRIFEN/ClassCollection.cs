using System.Runtime.InteropServices;
using hcs_CApi;

namespace SOLRIFEN
{
	/// <summary>
	/// A collection of classes, the unit the class parser reads into.
	/// </summary>
	[Guid("cf75397e-f98f-4925-8427-7369cffabfdb")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ClassCollection
	{
		/// <summary>
		/// Binds this wrapper to its native collection.
		/// </summary>
		internal hcs_CSCallback.hcs_HObject handle;

		/// <summary>
		/// Creates a new, empty class collection.
		/// </summary>
		public unsafe ClassCollection ()
		{
			void* ptr = hcs_C.h_new_class_collection ();
			ExceptionIxsazo.ThrowIfNull (ptr);
			handle = new hcs_CSCallback.hcs_HObject (this, ptr);
			hcs_C.h_cc_set_backpointer (ptr, hcs_CSCallback.hcs_Manager.toUserData (handle), hcs_CSCallback.hcs_Manager.deleteObject);
		}

		/// <summary>
		/// The native collection; a deleted one throws ExceptionObjectNotAlive.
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

		/// <summary>
		/// Creates a new class in this collection.
		/// </summary>
		public unsafe Class NewClass ()
		{
			return Class.FromPointer (hcs_C.h_cc_new_class (GetPointer ()));
		}

		/// <summary>
		/// Returns the class of this collection with the given name, or null.
		/// </summary>
		public unsafe Class GetClassByName (string name)
		{
			ExceptionIxsazo.ThrowArgumentIsNull (name);
			return Class.FromPointer (hcs_C.h_cc_get_class_by_name (GetPointer (), hcs_C.UTF8 (name)));
		}

		/// <summary>
		/// Reads the classes of a class file into this collection. A class the file instantiates
		/// and the collection lacks is asked of listener.InsertClass; parse errors go to
		/// listener.ParseError before the engine's exception is raised.
		/// </summary>
		public unsafe void ParseClasses (string fileName, ClassParseListener listener)
		{
			ExceptionIxsazo.ThrowArgumentIsNull (fileName == null || listener == null);
			void* cc = (void*) hcs_C.h_cc_get_backpointer (GetPointer ());
			int data = hcs_CSCallback.hcs_Manager.toUserData (new hcs_CSCallback.hcs_HObject (listener, null));
			try {
				ExceptionIxsazo.ThrowException (hcs_C.h_net_parse_classes (hcs_C.UTF8 (fileName), cc,
					hcs_C.hcs_get_class_handler, hcs_C.hcs_error_handler, (void*) data));
			} finally {
				hcs_CSCallback.hcs_Manager.Release (data);
			}
		}
	}
}
