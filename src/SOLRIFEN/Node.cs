using System.Runtime.InteropServices;
using hcs_CApi;

namespace SOLRIFEN
{
	/// <summary>
	/// A node of a domain or a class. Each native node has one wrapper: FromPointer returns it, building
	/// the class that fits the node's category, kind and subtype the first time.
	/// </summary>
	[Guid("4be0f1e2-61c3-4b7a-9d0e-52a8c6f1d301")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public abstract class Node
	{
		/// <summary>
		/// The category of a node; the values are the engine's.
		/// </summary>
		public enum Category
		{
			H_CATEGORY_FUNCTION = hcs_CSCallback.hcs_HType.h_node_category_t.hhh12688,
			H_CATEGORY_CHANCE = hcs_CSCallback.hcs_HType.h_node_category_t.hhh16026,
			H_CATEGORY_DECISION = hcs_CSCallback.hcs_HType.h_node_category_t.hhh9860,
			H_CATEGORY_INSTANCE = hcs_CSCallback.hcs_HType.h_node_category_t.hhh17085,
			H_CATEGORY_UTILITY = hcs_CSCallback.hcs_HType.h_node_category_t.hhh6845,
		}

		/// <summary>
		/// The kind of a node; the values are the engine's.
		/// </summary>
		public enum Kind
		{
			H_KIND_OTHER = hcs_CSCallback.hcs_HType.h_node_kind_t.hhh5151,
			H_KIND_DISCRETE = hcs_CSCallback.hcs_HType.h_node_kind_t.hhh6923,
			H_KIND_CONTINUOUS = hcs_CSCallback.hcs_HType.h_node_kind_t.hhh13121,
		}

		/// <summary>
		/// Binds this wrapper to its native node.
		/// </summary>
		internal hcs_CSCallback.hcs_HObject handle;

		/// <summary>
		/// For constructors that bind the handle themselves.
		/// </summary>
		internal Node ()
		{ }

		/// <summary>
		/// Creates a new native node of the given category, kind and subtype in belongsTo.
		/// </summary>
		internal unsafe Node (NetworkModel belongsTo, hcs_CSCallback.hcs_HType.h_node_category_t category,
			hcs_CSCallback.hcs_HType.h_node_kind_t kind, hcs_CSCallback.hcs_HType.h_node_subtype_t subtype)
		{
			ExceptionIxsazo.ThrowArgumentIsNull (belongsTo);
			void* result = hcs_C._h_domain_new_node (belongsTo.GetPointer (), category, kind, subtype, 0);
			ExceptionIxsazo.ThrowIfNull (result);
			Bind (result);
		}

		/// <summary>
		/// Wraps an existing native node.
		/// </summary>
		internal unsafe Node (void* ptr)
		{
			ExceptionIxsazo.ThrowIfNull (ptr);
			Bind (ptr);
		}

		/// <summary>
		/// Binds this wrapper to the native node and registers it there, so FromPointer finds it.
		/// </summary>
		private unsafe void Bind (void* ptr)
		{
			handle = new hcs_CSCallback.hcs_HObject (this, ptr);
			hcs_C.h_node_set_backpointer (GetPointer (), hcs_CSCallback.hcs_Manager.toUserData (handle), hcs_CSCallback.hcs_Manager.deleteObject);
		}

		/// <summary>
		/// The native node; a deleted node throws ExceptionObjectNotAlive.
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

		public abstract Node.Category GetCategory ();

		public abstract Node.Kind GetKind ();

		/// <summary>
		/// Deletes this node; the wrapper is then no longer alive.
		/// </summary>
		public unsafe void Delete ()
		{
			ExceptionIxsazo.ThrowException (hcs_C.h_node_delete (GetPointer ()));
		}

		/// <summary>
		/// Names this node; expressions and class files refer to it by this name.
		/// </summary>
		public unsafe void SetName (string name)
		{
			ExceptionIxsazo.ThrowArgumentIsNull (name);
			ExceptionIxsazo.ThrowException (hcs_C.h_node_set_name (GetPointer (), hcs_C.UTF8 (name)));
		}

		/// <summary>
		/// Makes parent a parent of this node; the table of this node then spans it too.
		/// </summary>
		public unsafe void AddParent (Node parent)
		{
			ExceptionIxsazo.ThrowArgumentIsNull (parent);
			ExceptionIxsazo.ThrowArgumentNotAlive (!parent.IsAlive ());
			ExceptionIxsazo.ThrowException (hcs_C.h_node_add_parent (GetPointer (), parent.GetPointer ()));
		}

		/// <summary>
		/// Returns the table of this node.
		/// </summary>
		public unsafe Table GetTable ()
		{
			return Table.FromPointer (hcs_C.h_node_get_table (GetPointer ()));
		}

		/// <summary>
		/// The wrapper of a native node: the registered one, or a new one of the class that fits.
		/// A null pointer raises the pending engine error.
		/// </summary>
		internal static unsafe Node FromPointer (void* ptr)
		{
			if (ptr == null) {
				ExceptionIxsazo.ThrowException ();
				return null;
			}
			int index = hcs_C.h_node_get_backpointer (ptr);
			if (index != -1)
				return (Node) hcs_CSCallback.hcs_Manager.hcs_GetHObject (index).hcs_GetCSApiObject ();
			Category category = (Category) hcs_C.h_node_get_category (ptr);
			Kind kind = (Kind) hcs_C.h_node_get_kind (ptr);
			hcs_CSCallback.hcs_HType.h_node_subtype_t subtype = hcs_C.h_node_get_subtype (ptr);
			ExceptionIxsazo.ThrowException ();
			bool numbered = subtype == hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh7144;
			bool interval = subtype == hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh7918;
			switch (category) {
			case Category.H_CATEGORY_CHANCE:
				if (kind == Kind.H_KIND_CONTINUOUS)
					return new ContinuousChanceNode (ptr);
				return numbered ? new NumberedDCNode (ptr) : interval ? (Node) new IntervalDCNode (ptr) : new LabelledDCNode (ptr);
			case Category.H_CATEGORY_DECISION:
				return numbered ? new NumberedDDNode (ptr) : interval ? (Node) new IntervalDDNode (ptr) : new LabelledDDNode (ptr);
			case Category.H_CATEGORY_FUNCTION:
				if (kind != Kind.H_KIND_DISCRETE)
					return new FunctionNode (ptr);
				return numbered ? new NumberedDFNode (ptr) : interval ? (Node) new IntervalDFNode (ptr) : new LabelledDFNode (ptr);
			case Category.H_CATEGORY_INSTANCE:
				return new InstanceNode (ptr);
			default:
				return new UtilityNode (ptr);
			}
		}
	}
}
