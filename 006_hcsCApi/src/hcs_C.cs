/*
 * Declares managed bindings, as P/Invoke externs, to the C functions of one native library, plus
 * the conversions their callers need. Managed text goes out in one of two forms: UTF-16 through
 * the string overloads marked CharSet.Unicode, or zero-terminated UTF-8 bytes built by UTF8.
 * Native strings come back as IntPtr values that UTF8ToString decodes. Native objects travel as
 * untyped void* handles, and void** results are raw pointer arrays read through the _get_from_list
 * helpers. Two native callbacks, parse errors and class lookup, use static delegate fields; each
 * resolves its void* arguments as int handles through hcs_Manager.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace hcs_CApi {

/// <summary>
/// Every member is static and the class holds no instance state; its only stored data are the two
/// delegate fields at the end. Each extern that takes or returns a pointer type carries the unsafe
/// modifier, so callers need an unsafe context and a project built with unsafe code allowed.
/// </summary>
internal static class hcs_C {
	/// <summary>
	/// Attribute arguments must be compile-time constants, which is why the library name is a
	/// const: every DllImport below reads it, so one edit here redirects all bindings at once. At
	/// run time the loader resolves this base name with the platform's usual file-name probing.
	/// </summary>
	const string LIB_NAME = "mirivo-97-netstandard20";

	#region code for dealing with .NET objects
	/// <summary>
	/// The DeleteObject argument is marshaled as a native function pointer that stays valid only
	/// while the delegate object is reachable. The marshaller does not keep the delegate alive
	/// after this call returns, so the caller must hold a reference for as long as native code may
	/// invoke it.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void
	h_cc_set_backpointer (void* cc, int index, DeleteObject delete_object);

	/// <summary>
	/// Returns a plain int with no status code, the same type the set call takes as its index
	/// argument; every get_backpointer binding below has this shape.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_cc_get_backpointer (void* cc);

	/// <summary>
	/// Same three-argument shape as the cc setter: a handle, an int index and a delete delegate
	/// whose lifetime the caller must manage.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void
	h_network_set_backpointer (void* network, int index, DeleteObject delete_object);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_domain_get_backpointer (void* network);

	/// <summary>
	/// With CharSet.Unicode the marshaller copies file_name into a temporary zero-terminated UTF-16
	/// buffer that lives only for the call. append is a C int passed through unchanged, so a
	/// managed bool must be converted first, for example flag ? 1 : 0.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	hcs_domain_set_log_file (void* domain, string file_name, int append);

	/// <summary>
	/// Binds the same export as the string overload; here the array's bytes go through as they are,
	/// so the caller supplies the encoding and the trailing zero, normally via UTF8. Overload
	/// resolution picks by argument type, so a bare null literal matches both overloads and fails
	/// to compile, while (byte[]) null selects this one.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	hcs_domain_set_log_file (void* domain, byte[] file_name, int append);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void
	h_node_set_backpointer (void* node, int index, DeleteObject delete_object);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_node_get_backpointer (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void
	h_table_set_backpointer (void* table, int index, DeleteObject delete_object);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_table_get_backpointer (void* table);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void
	h_model_set_backpointer (void* model, int index, DeleteObject delete_object);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_model_get_backpointer (void* model);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void
	h_jt_set_backpointer (void* jt, int index, DeleteObject delete_object);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_junction_tree_get_backpointer (void* jt);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void
	h_clique_set_backpointer (void* clique, int index, DeleteObject delete_object);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_clique_get_backpointer (void* clique);

	/// <summary>
	/// Takes UTF8 output and returns a bare native pointer. The void* result matches the element
	/// type of the void*[] parameters below, such as the labels of h_node_reorder_states.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	hcs_allocate_string (byte[] s);

	/// <summary>
	/// Two overloads bind the single hcs_free export; this one takes a typed pointer and the next
	/// an IntPtr, so pointers returned in either form elsewhere in this class can be passed without
	/// a conversion.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void
	hcs_free (void* s);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void
	hcs_free (IntPtr s);

	/// <summary>
	/// Data-set handles use the same set/get backpointer pair as the other handle kinds above.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void
	h_ds_set_backpointer (void* ds, int index, DeleteObject delete_object);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_ds_get_backpointer (void* ds);

	#endregion

	#region code from "domain.h"

	/// <summary>
	/// Takes no argument, so the code it returns is state held inside the native library rather
	/// than tied to any handle. Many bindings below return a bare double, int or pointer with no
	/// status, and this is the only error query declared in this class.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_error_t
	h_error_code ();

	/// <summary>
	/// Declaring the result as IntPtr keeps the marshaller from taking ownership: with a string
	/// return type it would copy the text and then free the native buffer. Callers decode it with
	/// UTF8ToString, which also turns IntPtr.Zero into null.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern IntPtr
	h_error_name (hcs_CSCallback.hcs_HType.h_error_t e);

	/// <summary>
	/// Returns text in the same form as h_error_name and is decoded the same way.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern IntPtr
	h_error_description (hcs_CSCallback.hcs_HType.h_error_t e);

	/// <summary>
	/// Returns an untyped handle; every later call on the domain takes it back as void*, and
	/// nothing in the type system stops a node or table pointer from being passed in its place.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_new_domain ();

	/// <summary>
	/// Failure is reported only through the returned status value; no exception is raised on the
	/// managed side, so the caller must inspect it.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_delete (void* domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_uncompile (void* domain);

	/// <summary>
	/// width and height travel as uint, so negative managed ints must be rejected before the call;
	/// an unchecked cast of -1 would arrive as 4294967295.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_set_node_size (void* domain, uint width, uint height);

	/// <summary>
	/// Results come back through pointers: the caller declares two uint locals and passes their
	/// addresses, as in h_domain_get_node_size(d, &amp;w, &amp;h), then reads them after checking
	/// the status.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_get_node_size (void* domain, uint* width, uint* height);

	/// <summary>
	/// The file name is returned by pointer and must go through UTF8ToString.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern IntPtr
	h_domain_get_file_name (void* domain);
	#endregion

	#region code from "node.h"
	/// <summary>
	/// The three enum arguments are marshaled as their underlying integer values, so the hcs_HType
	/// enum members must keep the same numeric values as the native side. is_output_clone is a C
	/// int flag, passed unchanged.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	_h_domain_new_node (void* domain, hcs_CSCallback.hcs_HType.h_node_category_t category, 
	    hcs_CSCallback.hcs_HType.h_node_kind_t kind, hcs_CSCallback.hcs_HType.h_node_subtype_t subtype,
	    int is_output_clone);

	/// <summary>
	/// Takes a category and a subtype but, unlike _h_domain_new_node, no kind.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	_h_node_set_discrete_type (void* node, hcs_CSCallback.hcs_HType.h_node_category_t category, hcs_CSCallback.hcs_HType.h_node_subtype_t subtype);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_node_get_domain (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_node_get_home_domain (void* node);

	/// <summary>
	/// Enum results arrive as raw integers; a value with no matching declared member still converts
	/// without error, so switch statements over it need a default branch.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_node_category_t
	h_node_get_category (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_node_kind_t
	h_node_get_kind (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_set_category (void* node, hcs_CSCallback.hcs_HType.h_node_category_t category);

	/// <summary>
	/// Returns a new handle as void*, independent of the pointer passed in.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_node_clone (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_delete (void* node);

	/// <summary>
	/// The name must be a zero-terminated byte array, so pass UTF8(name); Encoding.UTF8.GetBytes
	/// alone adds no terminator and the native side would read past the array's end.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_domain_get_node_by_name (void* domain, byte[] name);

	/// <summary>
	/// Same terminator rule as h_domain_get_node_by_name applies to the new name.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_set_name (void* node, byte[] name);

	/// <summary>
	/// Returned as IntPtr for UTF8ToString, like every native string result here.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern IntPtr
	h_node_get_name (void* node);

	/// <summary>
	/// The count comes back as a signed int while h_node_set_number_of_states takes uint, so
	/// callers cast between the two; setting 3u reads back as 3.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_node_get_number_of_states (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_set_number_of_states (void* node, uint number_of_states);

	/// <summary>
	/// State indexes are uint throughout this node group, so index 0 is the lowest value a caller
	/// can express and negative indexes cannot be passed.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern IntPtr
	h_node_get_state_label (void *node, uint index);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_set_state_label (void *node, uint index, byte[] label);

	/// <summary>
	/// The lookup result is a signed int, which leaves room for negative values that the uint index
	/// parameters elsewhere cannot carry.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_node_get_state_index_from_label (void *node, byte[] label);

	/// <summary>
	/// labels is a managed array of native pointers; the marshaller pins it and passes the address
	/// of its first element. The elements themselves must already be native memory, because a
	/// managed byte[] cannot be stored in a void* slot; hcs_allocate_string yields exactly that
	/// element type.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_reorder_states (void* node, void*[] labels);

	/// <summary>
	/// The result is a raw void** with no length alongside it. Elements are read through
	/// _h_node_get_node_from_list, which checks no bounds, so the caller's loop must know where the
	/// list stops.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void**
	h_node_get_parents (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void**
	h_node_get_children (void* node);

	/// <summary>
	/// Edge edits take the child first and the parent second, and report only a status.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_add_parent (void* node, void* parent);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_remove_parent (void* node, void* parent);

	/// <summary>
	/// Replaces one parent by another in a single call, with a single status for the whole switch.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_switch_parent (void* node, void* old_parent, void* new_parent);

	/// <summary>
	/// Descendant and ancestor lists come back in the same void** form as parents and children.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void**
	h_node_get_descendants (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void**
	h_node_get_ancestors (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_reverse_edge (void* node1, void* node2);

	/// <summary>
	/// Nodes are walked as a chain: start from this call's result and step with h_node_get_next,
	/// each step taking the pointer returned by the previous one.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_domain_get_first_node (void* domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_node_get_next (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern IntPtr
	h_node_get_label (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_set_label (void* node, byte[] label);

	/// <summary>
	/// Coordinates come back through two int pointers, as with h_domain_get_node_size but signed,
	/// matching h_node_set_position which also takes int.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_get_position (void* node, int *x, int *y);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_set_position (void* node, int x, int y);

	/// <summary>
	/// The table handle returned here is what the functions in the table region take as their first
	/// argument.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_node_get_table (void* node);

	/// <summary>
	/// order is a void*[] of node handles, pinned and passed as a pointer to its first element in
	/// the same way as labels above.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_table_reorder_nodes (void* table, void*[] order);

	/// <summary>
	/// alpha and gamma take one uint index, while h_node_set_beta also takes a parent handle, so
	/// beta values are addressed per parent as well as per index.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_set_alpha (void* node, double alpha, uint index);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_set_beta (void* node, double beta, void* parent, uint index);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_set_gamma (void* node, double gamma, uint index);

	/// <summary>
	/// The getters return a bare double, so the return value alone cannot distinguish a failed read
	/// from a real value; h_error_code is the error query declared here.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_node_get_alpha (void* node, uint index);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_node_get_beta (void* node, void* parent, uint index);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_node_get_gamma (void* node, uint index);
	#endregion

	#region code from "junction-tree.h"
	/// <summary>
	/// Cliques chain the same way as nodes, starting at h_domain_get_first_clique and stepping
	/// through h_clique_get_next.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_domain_get_first_clique (void* domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_clique_get_next (void* clique);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_domain_get_number_of_cliques (void* domain);

	/// <summary>
	/// Maps a clique back to its enclosing jt handle, used by the h_jt_ functions.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_clique_get_junction_tree (void* clique);

	/// <summary>
	/// Member and neighbor lists come back as void** without lengths; the int results of
	/// h_clique_get_number_of_members and h_clique_get_number_of_neighbors are the only counts
	/// declared for them, for bounding _h_node_get_node_from_list and
	/// _h_clique_get_clique_from_list.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void**
	h_clique_get_members (void* clique);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_clique_get_number_of_neighbors (void* clique);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_clique_get_number_of_members (void* clique);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void**
	h_clique_get_neighbors (void* clique);

	/// <summary>
	/// Probability and utility tables both come back as plain table handles for the table region's
	/// functions.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_clique_get_probability_table (void* clique);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_clique_get_utility_table (void* clique);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_jt_get_root (void* jt);

	/// <summary>
	/// jt handles chain like nodes and cliques: start here and step with h_jt_get_next.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_domain_get_first_junction_tree (void* domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_jt_get_next (void *jt);

	/// <summary>
	/// The clique list is a void** read through _h_clique_get_clique_from_list.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void**
	h_jt_get_cliques (void* jt);

	/// <summary>
	/// Sizes are uint, so a value above 2147483647 is still positive here but turns negative if
	/// cast to int.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern uint
	h_jt_get_total_size (void* jt);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern uint
	h_jt_get_total_cg_size (void* jt);
	#endregion

	#region code from "table.h"
	/// <summary>
	/// The rank is unsigned, like the sizes below.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern uint
	h_table_d_rank (void* table);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void**
	h_table_get_nodes (void* table);

	/// <summary>
	/// Returns a raw double* with no length; indexing past its end reads unrelated memory, so the
	/// caller needs a separate count such as h_table_get_size.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double*
	h_table_get_data (void* table);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern uint
	h_table_get_size (void* table);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern uint
	h_table_get_cg_size (void* table);

	/// <summary>
	/// Mean and variance take an index and one node handle; covariance takes an index and two.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_table_get_mean (void* table, uint index, void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_table_get_covariance (void* table, uint index, void* node1, void* node2);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_table_get_variance (void* table, uint index, void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_table_delete (void* table);

	/// <summary>
	/// configuration is a uint* the caller fills before the call; a managed array must be pinned
	/// with fixed, or the buffer made with stackalloc, since the parameter is a bare pointer.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern uint
	h_table_get_index_from_configuration (void* table, uint* configuration);

	/// <summary>
	/// The reverse direction: the native side writes into the caller's buffer for the given index,
	/// so the buffer must exist and be large enough before the call.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_table_get_configuration_from_index (void* table, uint* configuration,
	    uint index);
	#endregion

	#region code from "compile-parameters.h"
	/// <summary>
	/// Setters in this region take uint while the getters return int, so callers cast between the
	/// two.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_set_grain_size (void* domain,
	    uint /* const */ g_size);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_domain_get_grain_size (void* domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_set_concurrency_level (void* domain,
	    uint /* const */ c_level);

	/// <summary>
	/// The em concurrency level is set and read separately from the plain concurrency level.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_set_em_concurrency_level (void* domain,
	    uint /* const */ c_level);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_domain_get_concurrency_level (void* domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_domain_get_em_concurrency_level (void* domain);
	#endregion

	#region code from "parse.h"
	/// <summary>
	/// CharSet.Unicode affects only string parameters, so file_name is converted to UTF-16 while
	/// password passes as raw bytes; supply UTF8(password) or null.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_save_as_kb (void* domain, string file_name, byte[] password);

	/// <summary>
	/// In this overload both file_name and password are raw bytes and both need a trailing zero.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_save_as_kb (void* domain, byte[] file_name, byte[] password);

	/// <summary>
	/// The cc save has the same split as the domain save: UTF-16 file name, raw password bytes.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_cc_save_as_kb (void* cc, string file_name, byte[] password);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_cc_save_as_kb (void* cc, byte[] file_name, byte[] password);

	/// <summary>
	/// Load returns a new domain handle as void*; the string overload sends the file name as
	/// UTF-16.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
	internal unsafe static extern void*
	h_kb_load_domain (string file_name, byte[] password);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_kb_load_domain (byte[] file_name, byte[] password);

	/// <summary>
	/// Loads a class collection, with the same two overloads and the same password rule as
	/// h_kb_load_domain.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
	internal unsafe static extern void*
	h_kb_load_class_collection (string file_name, byte[] password);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
        h_kb_load_class_collection (byte[] file_name, byte[] password);
	#endregion

	#region code from "inference.h"
	/// <summary>
	/// source, hard and soft are three separate arrays, each pinned for the call; the result is a
	/// void** list read with _h_node_get_node_from_list.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void**
	h_domain_get_d_connected_nodes (void* domain,
	    void*[] source, void*[] hard, void*[] soft);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void**
	h_domain_get_d_separated_nodes (void* domain,
	    void*[] source, void*[] hard, void*[] soft);

	/// <summary>
	/// Selects the sensitivity set by a uint output index; h_domain_get_sensitivity_set takes no
	/// selector.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]	
	internal unsafe static extern void**
	h_domain_get_sensitivity_set_by_output (void* domain, uint output);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void**
	h_domain_get_sensitivity_set (void* domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_compute_sensitivity_data (void* node, uint state);

	/// <summary>
	/// Four results come back through double pointers: pass the addresses of four double locals,
	/// such as &amp;a, &amp;b, &amp;g, &amp;d, and read them after checking the returned status.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_get_sensitivity_constants (void* node, uint input,
	    double* alpha, double *beta, double *gamma,
	    double *delta);

	/// <summary>
	/// Same as h_node_get_sensitivity_constants with an extra uint output selector placed between
	/// input and the four result pointers.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_get_sensitivity_constants_by_output (void* node, uint input,
	    uint output, double* alpha, double *beta, double *gamma,
	    double *delta);

	/// <summary>
	/// nodes is a managed array pinned by the marshaller, while states is a bare uint* that the
	/// caller must pin with fixed or create with stackalloc for the duration of the call.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_compute_sensitivity_data (void* domain,
	    void*[] nodes,
	    uint* states);

	/// <summary>
	/// Returns an int rather than bool, so the marshaller converts nothing; compare the result
	/// against zero.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_domain_is_compiled (void* domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_compile (void* domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_node_get_junction_tree (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_domain_is_triangulated (void* domain);

	/// <summary>
	/// The order array is pinned like every other void*[] parameter and must hold node handles.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_set_initial_triangulation (void* domain,
	    void* []order);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_triangulate_with_order(void* domain,
	    void* []order);

	/// <summary>
	/// The triangulation method enum crosses as its integer value.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_triangulate(void* domain,
	    /*const*/ hcs_CSCallback.hcs_HType.h_triangulation_method_t tm);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_set_ijt_nodes (void* domain,
	    void* []nodes);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void**
	h_node_get_moral_neighbors (void* node);

	/// <summary>
	/// Limits are set as uint and read back as int, as in the compile-parameter region.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_set_max_number_of_separators (void* domain,
	    uint /* const */ max_number_of_separators);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_domain_get_max_number_of_separators (void* domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_set_max_separator_size (void* domain,
	    uint /* const */ max_separator_size);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_domain_get_max_separator_size (void* domain);

	/// <summary>
	/// The cost comes back as uint with no status.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern uint
	h_domain_get_jt_cost (void* domain);

	/// <summary>
	/// The elimination order is a void** list of node handles, read with
	/// _h_node_get_node_from_list.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void**
	h_domain_get_elimination_order (void* domain);

	/// <summary>
	/// The evidence and likelihood predicates in this stretch all return C ints, with node, domain
	/// and jt variants each taking the matching handle kind.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_node_evidence_to_propagate (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_node_evidence_is_entered (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_node_likelihood_is_entered (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_node_evidence_is_propagated (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_node_likelihood_is_propagated (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_node_get_selected_state (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_domain_evidence_to_propagate (void* domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_jt_evidence_to_propagate (void* jt);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_domain_evidence_is_propagated (void* domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_jt_evidence_is_propagated (void* jt);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_domain_likelihood_is_propagated (void* domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_jt_likelihood_is_propagated (void* jt);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_domain_cg_evidence_is_propagated (void* domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_jt_cg_evidence_is_propagated (void* jt);

	/// <summary>
	/// Takes a uint state index and a double finding; the state index cannot be negative as
	/// declared.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_enter_finding (void* node, uint state, double finding);

	/// <summary>
	/// Takes a double value rather than a state index.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_enter_value (void* node, double value);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_select_state (void* node, uint state);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_retract_findings (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_retract_findings (void* domain);

	/// <summary>
	/// Entered and propagated findings are both read per uint state and come back as bare doubles.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_node_get_entered_finding (void* node, uint state);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_node_get_propagated_finding (void* node, uint state);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_node_get_entered_value (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_node_get_propagated_value (void* node);

	/// <summary>
	/// The propagated state is a signed int, unlike the uint state parameters.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_node_get_propagated_state (void* node);

	/// <summary>
	/// Declared void, so this call reports no status at all.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void
	_h_table_touch (void* table);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_domain_tables_to_propagate (void* domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_jt_tables_to_propagate (void* jt);

	/// <summary>
	/// Reports its outcome only through the returned status.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_reset_inference_engine (void* domain);

	/// <summary>
	/// Beliefs are read per uint state; mean and variance take the node alone.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_node_get_belief (void* node, uint state);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_node_get_mean (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_node_get_variance (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_domain_get_expected_utility (void* domain);

	/// <summary>
	/// The domain version takes only the handle, while the node version also takes a uint state.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_node_get_expected_utility (void* node, uint state);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_node_get_variance_of_utility (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_node_get_min_utility (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_node_get_max_utility (void* node);

	/// <summary>
	/// The distribution comes back as a table handle for the table region's functions.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_node_get_distribution (void* node);

	/// <summary>
	/// Enum arguments cross by integer value; these predicates return C ints.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_domain_equilibrium_is (void* domain,
	    hcs_CSCallback.hcs_HType.h_equilibrium_t equilibrium);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_jt_equilibrium_is (void* jt,
	    hcs_CSCallback.hcs_HType.h_equilibrium_t equilibrium);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_domain_evidence_mode_is (void* domain,
	    hcs_CSCallback.hcs_HType.h_evidence_mode_t mode);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_jt_evidence_mode_is (void* jt,
	    hcs_CSCallback.hcs_HType.h_evidence_mode_t mode);

	/// <summary>
	/// The plain and log normalization constants are separate calls, both returning bare doubles.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_domain_get_normalization_constant (void* domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_domain_get_log_normalization_constant (void* domain);

	/// <summary>
	/// Propagation at domain, jt and clique level takes the same equilibrium and evidence-mode
	/// pair, so the same enum values can be passed to whichever level the caller holds a handle
	/// for.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_propagate (void* domain,
	    hcs_CSCallback.hcs_HType.h_equilibrium_t equilibrium,
	    hcs_CSCallback.hcs_HType.h_evidence_mode_t mode);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_jt_propagate (void* jt,
	    hcs_CSCallback.hcs_HType.h_equilibrium_t equilibrium,
	    hcs_CSCallback.hcs_HType.h_evidence_mode_t mode);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_clique_propagate (void* clique,
	    hcs_CSCallback.hcs_HType.h_equilibrium_t equilibrium,
	    hcs_CSCallback.hcs_HType.h_evidence_mode_t mode);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_initialize (void* domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_clique_get_conflict (void* clique);

	/// <summary>
	/// Returns a clique handle, linking a node to the clique functions above.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_node_get_conflict_clique (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_domain_get_conflict (void* domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_jt_get_conflict (void* jt);

	/// <summary>
	/// nodes is pinned for the call; the result is a table handle.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_domain_get_marginal (void* domain, void*[] nodes);

	/// <summary>
	/// Takes two node handles, the first as the node and the second as other.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_node_get_mutual_information (void* node, void* other);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_node_get_entropy (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_reclaim_memory_tables (void* domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_save_to_memory (void* domain);

	/// <summary>
	/// Compression state is read as a C int.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_domain_is_compressed (void* domain);

	/// <summary>
	/// Returns a double rather than a status code.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_domain_compress (void* domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_domain_get_approximation_constant (void* domain);

	/// <summary>
	/// epsilon is a double; the result is also a double rather than a status.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_domain_approximate (void* domain, double epsilon);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_update_policies (void* domain);
	#endregion

	#region code from "learning.h"
	/// <summary>
	/// Requisite parents and ancestors come back as void** node lists.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void**
	h_node_get_requisite_parents (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void**
	h_node_get_requisite_ancestors (void* node);

	/// <summary>
	/// Case indexes are uint across the case functions, while h_domain_new_case and
	/// h_domain_get_number_of_cases return int, so a count taken from them needs a cast before it
	/// becomes a case_index.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_set_number_of_cases (void *domain, uint number_of_cases);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_domain_new_case (void *domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_domain_get_number_of_cases (void *domain);

	/// <summary>
	/// Each case carries a double count, addressed by uint case index.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_set_case_count (void *domain, uint case_index, double case_count);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_domain_get_case_count (void *domain, uint case_index);

	/// <summary>
	/// Sets a uint state per case; the value variant takes a double instead.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_set_case_state (void *node, uint case_index, uint state_index);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_set_case_value (void *node, uint case_index, double value);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_unset_case (void *node, uint case_index);

	/// <summary>
	/// The case-is-set predicate returns a C int.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_node_case_is_set (void *node, uint case_index);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_node_get_case_state (void *node, uint case_index);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_node_get_case_value (void *node, uint case_index);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_enter_case (void *domain, uint case_index);

	/// <summary>
	/// The constraint enum crosses by integer value and the node pair is ordered: node1, then
	/// node2.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_set_edge_constraint (void *node1, void *node2, 
	    hcs_CSCallback.hcs_HType.h_edge_constraint_t constraint);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_edge_constraint_t
	h_node_get_edge_constraint (void *node1, void *node2);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_learn_structure (void* domain);

	/// <summary>
	/// Takes a root and a target handle; the hnb and nb fine-tune calls take only a target.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_learn_tree_structure (void* domain, void* root, void* target);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_learn_hnb_structure (void* domain, void* target);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_fine_tune_nb_tables (void* domain, void* target);

	/// <summary>
	/// The learning rate is a double; the iteration limit is set as uint and read as int.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_set_nb_fine_tune_learning_rate (void *domain,
	    double learning_rate);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_domain_get_nb_fine_tune_learning_rate (void *domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_set_nb_fine_tune_iterations_limit (void *domain,
	    uint count);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_domain_get_nb_fine_tune_iterations_limit (void *domain);

	/// <summary>
	/// The significance level is a double probability, set and read with no conversion.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_set_significance_level (void *domain, double probability);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_domain_get_significance_level (void *domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_learn_tables (void* domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_set_log_likelihood_tolerance (void *domain, double tolerance);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_domain_get_log_likelihood_tolerance (void *domain);

	/// <summary>
	/// The em iteration limit follows the uint-set, int-get pattern.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_set_max_number_of_em_iterations (void *domain,
	    uint max_number_of_em_iterations);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_domain_get_max_number_of_em_iterations (void *domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_learn_class_tables (void *domain);

	/// <summary>
	/// Log likelihood and the two scores after it return bare doubles.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_domain_get_log_likelihood (void *domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_domain_get_AIC (void *domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_domain_get_BIC (void *domain);

	/// <summary>
	/// Experience and fading tables come back as table handles; the has_ predicates return C ints.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_node_get_experience_table (void *node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_node_has_experience_table (void *node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_node_get_fading_table (void *node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_node_has_fading_table (void *node);

	/// <summary>
	/// Reports its outcome only through the returned status.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_adapt (void* domain);

	#endregion

	#region code from "simulation.h"
	/// <summary>
	/// Each call returns one double; the seed is set through h_domain_seed_random as a uint.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_domain_get_uniform_deviate (void* domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_seed_random (void* domain, uint seed);

	/// <summary>
	/// The normal deviate takes a mean and a variance, both double.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_domain_get_normal_deviate (void* domain, double mean, double variance);

	/// <summary>
	/// The sampled state is a signed int; sampled values and utilities are doubles.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_node_get_sampled_state (void *node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_node_get_sampled_value (void *node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_node_get_sampled_utility (void *node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_simulate (void *domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_domain_get_probability_of_random_selection (void *domain);
	#endregion

	#region code from "explanation.h"
	/// <summary>
	/// The count of map configurations is an int with no status.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_domain_get_number_of_map_configurations (void *domain);

	/// <summary>
	/// Returns a bare uint* with no length; the caller needs a separate count to bound reads.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern uint*
	h_domain_get_map_configuration (void *domain, uint index);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_domain_get_probability_of_map_configuration (void *domain, uint index);

	/// <summary>
	/// nodes is pinned for the call; min_probability is a double threshold.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_find_map_configurations (void* domain,
	    void*[] nodes,
	    double min_probability);

	/// <summary>
	/// Takes two node handles, each paired with a uint state, plus a uint cap.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_compute_explanation_data (void *X, uint x,
	    void *Y, uint y,
	    uint max_subset_size);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_domain_get_number_of_explanations (void *domain);

	/// <summary>
	/// Explanations are fetched by uint rank as void** lists, while scores are fetched by uint
	/// index.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void**
	h_domain_get_explanation (void *domain, uint rank);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_domain_get_explanation_score (void *domain, uint index);
	#endregion

	#region code from "hparse.h"
	/// <summary>
	/// Takes UTF8 bytes and returns a C int predicate.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	_h_string_is_net_description (byte[] potential_net_description);

	/// <summary>
	/// The _utf16 entry point is a separately named export that receives the file name as UTF-16.
	/// error_handler is marshaled to a function pointer, so pass the static hcs_error_handler
	/// field. data is read back by parse_error_handler as an int handle, so callers pass a handle
	/// cast to void*, for example (void*) 7.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
	internal unsafe static extern void*
	hcs_net_parse_domain_utf16 (string net_file_name,
	    ParseErrorHandler error_handler,
	    void* data);

	/// <summary>
	/// Takes UTF-8 bytes and binds a different export from the _utf16 variant; the handler and data
	/// rules are the same.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_net_parse_domain (byte[] net_string_or_file_name,
	    ParseErrorHandler error_handler,
	    void* data);

	/// <summary>
	/// Both parse-nodes overloads bind one export and return a void** node list.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
	internal unsafe static extern void**
	h_domain_parse_nodes (void* domain, string file_name,
	    ParseErrorHandler error_handler,
	    void* data);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void**
	h_domain_parse_nodes (void* domain, byte[] file_name,
	    ParseErrorHandler error_handler,
	    void* data);

	/// <summary>
	/// The string overload sends a UTF-16 file name; the byte[] overload sends raw bytes to the
	/// same export.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_save_case (void* domain,
	    string file_name);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_save_case (void* domain,
	    byte[] file_name);

	/// <summary>
	/// Only file_name follows CharSet.Unicode; separator and missing_data stay byte arrays in both
	/// overloads and need UTF8. nodes is a pinned array, cases is a bare int* the caller pins, and
	/// include_case_counts is a C int flag.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_save_cases (void* domain,
	    string file_name,
	    /* const */ void*[] nodes,
	    /* const */ int* cases,
	    int include_case_counts,
	    byte[] separator,
	    byte[] missing_data);

	/// <summary>
	/// All text arguments here are raw bytes and each needs a trailing zero.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_save_cases (void* domain,
	    byte[] file_name,
	    /* const */ void*[] nodes,
	    /* const */ int* cases,
	    int include_case_counts,
	    byte[] separator,
	    byte[] missing_data);

	/// <summary>
	/// Case parsing uses the same handler and data rules as h_net_parse_domain.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_parse_case (void* domain,
	    string file_name,
	    ParseErrorHandler error_handler,
	    void* data);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_parse_case (void* domain,
	    byte[] file_name,
	    ParseErrorHandler error_handler,
	    void* data);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_parse_cases (void* domain,
	    string file_name,
	    ParseErrorHandler error_handler,
	    void* data);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_parse_cases (void* domain,
	    byte[] file_name,
	    ParseErrorHandler error_handler,
	    void* data);


	/// <summary>
	/// Creates a data-set handle taken by the h_ds_ functions.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_new_data_set ();

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_ds_delete (void* ds);

	/// <summary>
	/// Column and row counts are signed ints, while the move and delete calls take uint positions.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_ds_get_number_of_columns (void* ds);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_ds_get_number_of_rows (void* ds);

	/// <summary>
	/// Adding a row returns an int; adding a column also does and takes a UTF8 name.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_ds_new_row (void* ds);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_ds_new_column (void* ds, byte[] name);

	/// <summary>
	/// from and to are uint positions, so negative positions cannot be expressed.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_ds_move_column (void* ds, uint from, uint to);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_ds_move_row (void* ds, uint from, uint to);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_ds_delete_row (void* ds, uint row);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_ds_delete_column (void* ds, uint column);

	/// <summary>
	/// The data item is UTF8 bytes; reading it back yields an IntPtr for UTF8ToString.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_ds_set_data_item (void* ds, uint row, uint column, byte[] data);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern IntPtr
	h_ds_get_data_item (void* ds, uint row, uint column);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern IntPtr
	h_ds_get_column_name (void* ds, uint column);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_ds_set_column_name (void* ds, uint column, byte[] name);

	/// <summary>
	/// first_row and number_of_rows are uint.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_add_cases (void* domain, void* ds,
	    uint first_row, uint number_of_rows);

	/// <summary>
	/// Returns a bare double* together with an out uint; out uint crosses as a pointer that the
	/// native side writes, and it is the only count returned with the pointer.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double*
	h_ds_compute_iem_intervals (void* ds,
	    uint value_column,
	    uint class_column,
	    out uint number_of_intervals);

	/// <summary>
	/// Takes two double bounds, x and y, and returns a double.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_table_compute_probability_of_interval (void* table,
	    double x, double y);

	/// <summary>
	/// The probability argument and the result are both doubles.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_node_get_quantile (void* node, double probability);

	/// <summary>
	/// delimiter is a C int; a C# char converts implicitly, so ',' arrives as 44 and ';' as 59.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
	internal unsafe static extern void*
	hcs_csv_parse_data_set_utf16 (string csv_file_name,
	    int /* const */ delimiter, ParseErrorHandler error_handler,
	    void* data);

	/// <summary>
	/// The byte[] variant binds a different export from the _utf16 one and takes UTF8 text.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_csv_parse_data_set (byte[] csv_string_or_file_name,
	    int /* const */ delimiter, ParseErrorHandler error_handler,
	    void* data);

	/// <summary>
	/// Save overloads share one export; the delimiter follows the same char-to-int rule.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_ds_save (void* ds, string file_name, int delimiter);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_ds_save (void* ds, byte[] file_name, int delimiter);

	/// <summary>
	/// The CSV text comes back as IntPtr for UTF8ToString.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern IntPtr
	h_ds_to_csv_string (void* data_set, int delimiter);
	#endregion

	#region code from "name-label-expr.h"
	/// <summary>
	/// The subtype enum crosses by integer value in both directions.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_set_subtype (void* node,
	    hcs_CSCallback.hcs_HType.h_node_subtype_t subtype);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_node_subtype_t
	h_node_get_subtype (void* node);

	/// <summary>
	/// State values are doubles addressed by uint state; the reverse lookup returns a signed int
	/// index.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_set_state_value (void *node, uint state, double value);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_node_get_state_value (void *node, uint state);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_node_get_state_index_from_value (void *node, double value);
	#endregion

	#region code from "expression.h"
	/// <summary>
	/// Each make call returns a new expression handle as void*, the element type that
	/// h_make_composite_expression expects in its exprs array.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_number_make_expression (double number);

	/// <summary>
	/// The boolean crosses as a C int.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_boolean_make_expression (int bool_val);

	/// <summary>
	/// The label must be UTF8 output with its terminator.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_label_make_expression (byte[] label);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_node_make_expression (void* node);

	/// <summary>
	/// op crosses by integer value; exprs is pinned for the call.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_make_composite_expression (hcs_CSCallback.hcs_HType.h_operator_t op,
	    void*[] exprs);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_expression_is_composite (void* expr);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_operator_t
	h_expression_get_operator (void* expr);

	/// <summary>
	/// Operands come back as void** and are read with _h_expression_get_from_list.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void**
	h_expression_get_operands (void* expr);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_expression_get_node (void* expr);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_expression_get_number (void* expr);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern IntPtr
	h_expression_get_label (void* expr);

	/// <summary>
	/// The boolean comes back as a C int.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_expression_get_boolean (void* expr);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_expression_clone (void* expr);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_expression_delete (void* expr);

	/// <summary>
	/// The string form comes back as IntPtr for UTF8ToString.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern IntPtr
	h_expression_to_string (void* expr);
	#endregion

	#region code from "tnl-parse.h"
	/// <summary>
	/// Samples per interval are set as uint and read as int.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_model_set_number_of_samples_per_interval (void* model,
	    uint /* const */ samples_per_interval);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_model_get_number_of_samples_per_interval (void* model);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_node_get_model (void *node);

	/// <summary>
	/// Model nodes come back as void**; the model size is a uint.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void**
	h_model_get_nodes (void *model);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern uint
	h_model_get_size (void *model);

	/// <summary>
	/// nodes is pinned for the call; the result is a model handle.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_node_new_model (void* node, void*[] nodes);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_model_delete (void* model);

	/// <summary>
	/// Expressions are stored and fetched by uint index.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_model_set_expression (void* model, uint index, void* expr);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_model_get_expression (void* model, uint index);

	/// <summary>
	/// s is UTF8 text; the handler and data follow the same rules as the other parse calls.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_string_parse_expression (byte[] s, void* model,
	    ParseErrorHandler error_handler, void *data);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_generate_table (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_generate_tables (void* domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_node_get_value (void* node);
	#endregion

	#region code from "class-parse.h"
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_class_get_class_collection (void *cls);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_new_class_collection ();

	/// <summary>
	/// Members come back as void** and are read with _h_class_get_class_from_list.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void**
	h_cc_get_members (void* cc);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern
	hcs_CSCallback.hcs_HType.h_status_t h_cc_add_domain (void *cc,
	    void *domain);

	/// <summary>
	/// Creates a class handle inside the given collection handle.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_cc_new_class (void* cc);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_cc_delete (void *cc);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_class_delete (void *cls);

	/// <summary>
	/// The class name is UTF8 bytes and comes back as IntPtr.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_class_set_name (void *cls, byte[] name);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern IntPtr
	h_class_get_name (void *cls);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_cc_get_class_by_name (void *cc, byte[] name);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_node_get_home_class (void *node);

	/// <summary>
	/// Inputs and outputs come back as void** node lists.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void**
	h_class_get_inputs (void* cls);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void**
	h_class_get_outputs (void* cls);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_add_to_inputs (void *node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_add_to_outputs (void *node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_remove_from_inputs (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_remove_from_outputs (void *node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void**
	h_class_get_instances (void* cls);

	/// <summary>
	/// Takes two class handles, cls1 and cls2.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_class_new_instance (void* cls1, void* cls2);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_node_get_instance_class (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_substitute_class (void *node, void *cls);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_node_get_output_master (void *node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_node_get_master (void *node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_node_get_instance (void *node);

	/// <summary>
	/// Takes an instance handle and an output handle.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_node_get_output (void *instance, void *output);

	/// <summary>
	/// Binding takes three handles; unbinding and reading take two.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_set_input (void *instance, void *input, void *node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_unset_input (void *instance, void *input);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_node_get_input (void *instance, void *input);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_class_create_domain (void* cls);

	/// <summary>
	/// The source list is a void** node list.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void**
	h_node_get_source (void *node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_domain_clone (void *domain);

	/// <summary>
	/// The utf16 export takes the text as UTF-16. get_class is marshaled like error_handler, so
	/// pass the static hcs_get_class_handler. get_class_handler resolves both its cc_ref argument
	/// and data as int handles, so data must be the handle of a ClassParseListener.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	hcs_net_parse_classes_utf16 (string net_string_or_file_name, 
	    void* cc,
	    GetClassHandler get_class,
	    ParseErrorHandler error_handler,
	    void *data);

	/// <summary>
	/// Takes UTF8 text; the delegate and handle rules match the _utf16 variant.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_net_parse_classes (byte[] net_string_or_file_name, 
	    void* cc,
	    GetClassHandler get_class,
	    ParseErrorHandler error_handler,
	    void *data);

	/// <summary>
	/// Save overloads share one export, with UTF-16 or raw-byte file names.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_cc_save_as_net (void* cc, string file_name);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_cc_save_as_net (void* cc, byte[] file_name);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_save_as_net (void* domain, string file_name);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_save_as_net (void* domain, byte[] file_name);

	/// <summary>
	/// Both net-string getters return IntPtr for UTF8ToString.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern IntPtr
	h_domain_to_net_string (void* domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern IntPtr
	h_cc_to_net_string (void *cc);
	#endregion

	#region code from "dbn-class-parse.h"
	/// <summary>
	/// Creating and reading a temporal clone each return a node handle.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_node_create_temporal_clone (void *node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_node_get_temporal_clone (void *node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_node_get_temporal_master (void *node);

	/// <summary>
	/// number_of_slices is a uint; the result is a domain handle.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_class_create_dbn_domain (void *cls, uint number_of_slices);

	/// <summary>
	/// The triangulation method enum crosses by integer value, as in h_domain_triangulate.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_triangulate_dbn (void* domain,
	    /*const*/ hcs_CSCallback.hcs_HType.h_triangulation_method_t tm);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_triangulate_dbn_for_bk (void* domain,
	    /*const*/ hcs_CSCallback.hcs_HType.h_triangulation_method_t tm);

	/// <summary>
	/// The predicate returns a C int; the window offset is a signed int.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_domain_is_triangulated_for_bk (void *domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern int
	h_domain_get_dbn_window_offset (void *domain);

	/// <summary>
	/// delta is a uint, so only non-negative moves are expressible; an unchecked cast of -1 would
	/// arrive as 4294967295.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_move_dbn_window (void* domain,
	    uint /* const */ delta);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_initialize_dbn_window (void* domain);

	/// <summary>
	/// number_of_time_instants is a uint.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_compute_dbn_predictions (void* domain,
	    uint number_of_time_instants);

	/// <summary>
	/// Predicted beliefs take a state and a time, both uint; mean, variance and value take only the
	/// time.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_node_get_predicted_belief (void* node,
	    uint state, uint time);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_node_get_predicted_mean (void* node, uint time);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_node_get_predicted_variance (void* node, uint time);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern double
	h_node_get_predicted_value (void* node, uint time);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_adapt_class_tables_using_fractional_update (void* domain);

	/// <summary>
	/// alpha is a double; the fractional-update variant takes only the domain.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_adapt_class_tables_using_online_em (void* domain, double alpha);
	#endregion

	#region code from "generic-node.h"
	/// <summary>
	/// Key and value are both UTF8 bytes and each needs a trailing zero.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_domain_set_attribute (void* domain, byte[] key, byte[] value);

	/// <summary>
	/// The attribute value comes back as IntPtr for UTF8ToString.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern IntPtr
	h_domain_get_attribute (void* domain, byte[] key);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern hcs_CSCallback.hcs_HType.h_status_t
	h_node_set_attribute (void* node, byte[] key, byte[] value);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern IntPtr
	h_node_get_attribute (void* node, byte[] key);

	/// <summary>
	/// Attributes chain like nodes: start from the first-attribute call and step with
	/// h_attribute_get_next.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_domain_get_first_attribute (void* domain);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_node_get_first_attribute (void* node);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern void*
	h_attribute_get_next (void *attr);

	/// <summary>
	/// Key and value of an attribute handle both come back as IntPtr text.
	/// </summary>
	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern IntPtr
	h_attribute_get_key (void *attr);

	[DllImport (LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
	internal unsafe static extern IntPtr
	h_attribute_get_value (void *attr);
	#endregion
	#region utility functions

	/// <summary>
	/// Decodes a zero-terminated UTF-8 string from native memory by measuring, copying and then
	/// decoding. Example: the bytes 68 69 00 give len 2, a two-byte copy and "hi". A pointer to a
	/// lone zero byte gives len 0 and returns "", distinct from the null returned for IntPtr.Zero.
	/// </summary>
	static internal string UTF8ToString (IntPtr nativeUtf8)
	{
		// Mapping a null pointer to null keeps Marshal.ReadByte from reading address zero.
		if (nativeUtf8 == IntPtr.Zero)
			return null;
	
		int len = 0;
		// Bytes are read one at a time until the first zero, with no upper bound, so the native
		// buffer must be terminated.
		while (Marshal.ReadByte (nativeUtf8, len) != 0)
			++len;
		// The buffer holds exactly len bytes, excluding the terminator.
		byte[] buffer = new byte [len];
		Marshal.Copy (nativeUtf8, buffer, 0, buffer.Length);
		// Encoding.UTF8 replaces malformed sequences with U+FFFD rather than throwing.
		return Encoding.UTF8.GetString (buffer);
	}

	/// <summary>
	/// Builds the zero-terminated UTF-8 buffer that the byte[] parameters above expect. Example:
	/// "ab" becomes {0x61, 0x62, 0x00}, and "é" becomes {0xC3, 0xA9, 0x00}.
	/// </summary>
	static internal byte[] UTF8 (string str)
	{
		// Returning null lets the marshaller pass a null pointer for a null string.
		if (str == null )
			return null;

		// The array is one byte longer than the encoded text; new arrays are zero-filled, so that
		// last byte is the terminator without an explicit write. An empty string yields {0x00}.
		var utf8_string = new byte [Encoding.UTF8.GetByteCount(str)+1];
		// A string containing '\0' encodes it as a zero byte, so native code reading up to the
		// first zero sees only the text before it.
		Encoding.UTF8.GetBytes (str, 0, str.Length, utf8_string, 0);
		return utf8_string;
	}

	/// <summary>
	/// The four list helpers index a native pointer array with no bounds check and differ only in
	/// name; index must lie inside the list returned by the native call. This one reads class lists
	/// such as h_cc_get_members.
	/// </summary>
	static internal unsafe void* _h_class_get_class_from_list (void** list, int index)
	{
        return list [index];
	}

	/// <summary>
	/// Reads node lists such as parents, children and clique members.
	/// </summary>
	static internal unsafe void* _h_node_get_node_from_list (void** list, int index)
	{
        return list [index];
	}

	/// <summary>
	/// Reads clique lists from h_jt_get_cliques and h_clique_get_neighbors.
	/// </summary>
	static internal unsafe void* _h_clique_get_clique_from_list (void** list, int index)
	{
        return list [index];
	}

	/// <summary>
	/// Reads operand lists from h_expression_get_operands.
	/// </summary>
	static internal unsafe void* _h_expression_get_from_list (void** list, int index)
	{
        return list [index];
	}
	#endregion

	/// <summary>
	/// Target of hcs_error_handler. data carries an int handle, not an address: (int) data keeps
	/// the pointer's low 32 bits, so (void*) 7 resolves through hcs_GetHObject(7). The resolved
	/// object is cast to ParseListener, so a null object skips the report while an object of
	/// another type throws InvalidCastException.
	/// </summary>
	private static unsafe void parse_error_handler (uint line_number, IntPtr message, void* data)
	{
        var listener = (SOLRIFEN.ParseListener) hcs_CSCallback.hcs_Manager.hcs_GetHObject ((int) data).hcs_GetCSApiObject ();
        if (listener != null)
			listener.ParseError (line_number, UTF8ToString(message));
	}

	/// <summary>
	/// Target of hcs_get_class_handler. cc_ref and data are both resolved as int handles through
	/// hcs_Manager; the first must wrap a ClassCollection and the second a ClassParseListener. The
	/// listener must be non-null, because InsertClass is called on it directly with the decoded
	/// class name and the collection.
	/// </summary>
	private static unsafe void get_class_handler (IntPtr class_name, void* cc_ref, void* data)
	{
        var cc_wrapper = hcs_CSCallback.hcs_Manager.hcs_GetHObject ((int) cc_ref);
        var listener_wrapper = hcs_CSCallback.hcs_Manager.hcs_GetHObject ((int) data);
		var cc = (SOLRIFEN.ClassCollection) cc_wrapper.hcs_GetCSApiObject ();
		var listener = (SOLRIFEN.ClassParseListener) listener_wrapper.hcs_GetCSApiObject ();
		listener.InsertClass (UTF8ToString (class_name), cc);
	}

    /// <summary>
    /// The static field keeps this delegate reachable for the life of the process, so the function
    /// pointer marshaled from it stays valid across native callbacks. Passing the method group
    /// straight to an extern would create a new delegate per call that the collector could reclaim
    /// while native code still holds its pointer.
    /// </summary>
    internal unsafe static ParseErrorHandler hcs_error_handler = parse_error_handler;
    /// <summary>
    /// Same lifetime reason as hcs_error_handler, for the class-lookup callback.
    /// </summary>
    internal unsafe static GetClassHandler hcs_get_class_handler = get_class_handler;
}

}
