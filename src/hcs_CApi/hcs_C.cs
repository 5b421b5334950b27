/*
 * Binds a native inference library through P/Invoke and adds the managed helpers those bindings
 * need. Managed strings go out in one of two forms: zero-terminated UTF-8 byte arrays built by
 * UTF8, or UTF-16 through the LPWStr overloads. Native strings come back as IntPtr values that
 * UTF8ToString copies into managed strings. Native objects travel as raw void* handles, and lists
 * come back as void** arrays read through the _h_*_from_list indexers; several kinds of object can
 * carry an int index set by a *_set_backpointer call. Parse calls take the static
 * hcs_error_handler and hcs_get_class_handler delegates plus int handles passed as void*, which
 * the callbacks turn back into listener and collection objects through hcs_CSCallback.hcs_Manager.
 */
using System.Text;
using System.Runtime.InteropServices;
using System;

using size_t = System.UInt32;

namespace hcs_CApi {
	/// <summary>
	/// Holds every native entry point plus the string and callback helpers. All methods use raw
	/// pointers, so callers must run in unsafe context and must not use a handle after the native
	/// object it names has been deleted.
	/// </summary>
	internal unsafe static class  hcs_C {
   /// <summary>
   /// The native library name is resolved by the platform loader. Every DllImport in this class
   /// binds to it, so renaming the library means changing only this constant.
   /// </summary>
   const string LIB_NAME = "welvetor-97-netstandard20";

   #region INTERFACE

	 /// <summary>
	 /// The backpointer pairs store an integer index on a native object next to a DeleteObject
	 /// callback. The getters return that same index, and it is the key the parse callbacks below
	 /// use with hcs_CSCallback.hcs_Manager.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void h_cc_set_backpointer(void* cc, int index, DeleteObject delete_object);

	 /// <summary>
	 /// Reads back the int stored on a class collection handle. get_class_handler narrows its
	 /// cc_ref argument to int in the same way, so the values on both paths are 32-bit.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_cc_get_backpointer(void* cc);

	 /// <summary>
	 /// delete_object is marshalled as a native function pointer. The delegate instance passed here
	 /// must therefore stay reachable for as long as the native object can call it, the same rule
	 /// that keeps hcs_error_handler in a static field.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void h_network_set_backpointer(void* network, int index, DeleteObject delete_object);

	 /// <summary>
	 /// Takes a handle and returns the stored int directly as the native return value, with no
	 /// marshalling conversion on the way back.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_domain_get_backpointer(void* network);

	 /// <summary>
	 /// Wide-string overloads marshal the file name as UTF-16 so non-ASCII paths reach the native
	 /// side unchanged. The byte[] overloads expect the zero-terminated UTF-8 form built by UTF8.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t hcs_domain_set_log_file(void* domain, [MarshalAs(UnmanagedType.LPWStr)] string file_name, int append);

	 /// <summary>
	 /// The UTF-8 overload of the call above. Pass UTF8(fileName) so the array ends in a zero byte.
	 /// The array is pinned only while the call runs, so the pointer the native side receives is
	 /// valid only until it returns. append is passed as a plain 32-bit int, not a marshalled bool.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t hcs_domain_set_log_file(void* domain, byte[] file_name, int append);

	 /// <summary>
	 /// Same pattern as the other setters: an int index plus a DeleteObject delegate. That delegate
	 /// must outlive the node handle it is attached to.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void h_node_set_backpointer(void* node, int index, DeleteObject delete_object);

	 /// <summary>
	 /// Returns the node's stored index as a raw int.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_node_get_backpointer(void* node);

	 /// <summary>
	 /// Attaches an index and a delete callback to a table handle, such as one returned by
	 /// h_node_get_table or h_clique_get_probability_table.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void h_table_set_backpointer(void* table, int index, DeleteObject delete_object);

	 /// <summary>
	 /// The table counterpart of h_node_get_backpointer.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_table_get_backpointer(void* table);

	 /// <summary>
	 /// Model handles come from h_node_new_model or h_node_get_model; the index and delegate are
	 /// stored on such a handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void h_model_set_backpointer(void* model, int index, DeleteObject delete_object);

	 /// <summary>
	 /// Returns the model's stored index.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_model_get_backpointer(void* model);

	 /// <summary>
	 /// Junction tree handles come from h_domain_get_first_junction_tree, h_jt_get_next or
	 /// h_clique_get_junction_tree.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void h_jt_set_backpointer(void* jt, int index, DeleteObject delete_object);

	 /// <summary>
	 /// Reads back the index set through h_jt_set_backpointer for the same tree handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_junction_tree_get_backpointer(void* jt);

	 /// <summary>
	 /// Clique handles reach managed code through h_domain_get_first_clique, h_clique_get_next and
	 /// the clique list readers.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void h_clique_set_backpointer(void* clique, int index, DeleteObject delete_object);

	 /// <summary>
	 /// Returns the clique's stored index.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_clique_get_backpointer(void* clique);

	 /// <summary>
	 /// Copies a UTF-8 byte array into native memory. The result must be released with hcs_free,
	 /// not with a managed allocator.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* hcs_allocate_string(byte[] s);

	 /// <summary>
	 /// Two overloads are declared so both raw pointers and IntPtr values returned by the string
	 /// getters can be freed without a cast.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void  hcs_free(void* s);

	 /// <summary>
	 /// IntPtr overload of hcs_free. IntPtr.Zero and a null void* reach native code as the same
	 /// zero address.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void  hcs_free(IntPtr s);

	 /// <summary>
	 /// Data set handles come from h_new_data_set or the CSV parse calls further down.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void h_ds_set_backpointer(void* ds, int index, DeleteObject delete_object);

	 /// <summary>
	 /// Returns the data set's stored index.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_ds_get_backpointer(void* ds);

	 /// <summary>
	 /// Takes no arguments. The h_error_t it returns can be passed to h_error_name and
	 /// h_error_description below to get readable text.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_error_t h_error_code();

	 /// <summary>
	 /// Returns a pointer into native memory. Read it with UTF8ToString and do not pass it to
	 /// hcs_free.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern System.IntPtr h_error_name(hcs_CSCallback.hcs_HType.h_error_t e);

	 /// <summary>
	 /// Same handling as h_error_name. Decode the pointer with UTF8ToString, which copies the bytes
	 /// and leaves the native memory as it is.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern System.IntPtr h_error_description(hcs_CSCallback.hcs_HType.h_error_t e);

	 /// <summary>
	 /// Nothing in this class tracks the returned handle. h_domain_delete is the matching call that
	 /// releases it.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_new_domain();

	 /// <summary>
	 /// Once this returns, the domain's void* must not be passed to any other call in this class.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_delete(void* domain);

	 /// <summary>
	 /// Returns a status value instead of throwing. Callers check it and, if needed, read
	 /// h_error_code.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_uncompile(void* domain);

	 /// <summary>
	 /// size_t is aliased to System.UInt32 at the top of the file, so width and height marshal as
	 /// 32-bit unsigned values.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_set_node_size(void* domain, size_t width, size_t height);

	 /// <summary>
	 /// The caller supplies the storage. For example, declare size_t w, h; pass &amp;w and &amp;h,
	 /// then read both after the call returns its status.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_get_node_size(void* domain, size_t* width, size_t* height);

	 /// <summary>
	 /// The file name comes back as a native UTF-8 pointer. If it is IntPtr.Zero, UTF8ToString
	 /// returns null instead of an empty string.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern IntPtr h_domain_get_file_name(void* domain);

	 /// <summary>
	 /// The three hcs_HType enums marshal as their underlying integer values. is_output_clone is a
	 /// plain 32-bit int flag.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* _h_domain_new_node(void* domain, hcs_CSCallback.hcs_HType.h_node_category_t category, hcs_CSCallback.hcs_HType.h_node_kind_t kind, hcs_CSCallback.hcs_HType.h_node_subtype_t subtype, int is_output_clone);

	 /// <summary>
	 /// Takes the same category and subtype enums as _h_domain_new_node but applies them to an
	 /// existing node handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t _h_node_set_discrete_type(void* node, hcs_CSCallback.hcs_HType.h_node_category_t category, hcs_CSCallback.hcs_HType.h_node_subtype_t subtype);

	 /// <summary>
	 /// Returns a raw domain handle that no managed object owns.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_node_get_domain(void* node);

	 /// <summary>
	 /// Same signature as h_node_get_domain, kept as a separate entry point that also returns a raw
	 /// domain handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_node_get_home_domain(void* node);

	 /// <summary>
	 /// The enum is read from the native return register by its underlying integer value.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_node_category_t h_node_get_category(void* node);

	 /// <summary>
	 /// Returns an h_node_kind_t, the same enum type _h_domain_new_node accepts.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_node_kind_t h_node_get_kind(void* node);

	 /// <summary>
	 /// The category is passed by value as its underlying integer.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_set_category(void* node, hcs_CSCallback.hcs_HType.h_node_category_t category);

	 /// <summary>
	 /// Returns a new node handle. Like every handle here, it has no managed owner until a caller
	 /// attaches a backpointer.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_node_clone(void* node);

	 /// <summary>
	 /// After this call the node's void* must not be reused. Any list handle that still holds it
	 /// keeps the old address.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_delete(void* node);

	 /// <summary>
	 /// name must be a UTF8 result so the native side sees a terminated string. A null array is
	 /// passed as a null pointer.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_domain_get_node_by_name(void* domain, byte[] name);

	 /// <summary>
	 /// Passes the name as zero-terminated UTF-8 from UTF8. The array is pinned only for the
	 /// duration of the call.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_set_name(void* node, byte[] name);

	 /// <summary>
	 /// Decode the result with UTF8ToString. It copies up to the first zero byte.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern IntPtr h_node_get_name(void* node);

	 /// <summary>
	 /// Returns an int, while the setter below takes a size_t (UInt32). Passing one value to the
	 /// other therefore means a conversion between signed and unsigned 32-bit values.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_node_get_number_of_states(void* node);

	 /// <summary>
	 /// number_of_states marshals as a 32-bit unsigned value.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_set_number_of_states(void* node, size_t number_of_states);

	 /// <summary>
	 /// index is a 32-bit unsigned state index. The label comes back as a native UTF-8 pointer.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern IntPtr h_node_get_state_label(void* node, size_t index);

	 /// <summary>
	 /// label is a UTF8 byte array; index selects the state it is written to.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_set_state_label(void* node, size_t index, byte[] label);

	 /// <summary>
	 /// The int result comes straight from native code with no conversion, so any sentinel it uses
	 /// reaches the caller unchanged.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_node_get_state_index_from_label(void* node, byte[] label);

	 /// <summary>
	 /// The labels array must be in the same form hcs_allocate_string produces, with one entry per
	 /// state of the node.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_reorder_states(void* node, void*[] labels);

	 /// <summary>
	 /// Returns a native array of node pointers; the entries are read with
	 /// _h_node_get_node_from_list.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void** h_node_get_parents(void* node);

	 /// <summary>
	 /// Returns a native pointer list like h_node_get_parents. Read its entries one at a time with
	 /// _h_node_get_node_from_list.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void** h_node_get_children(void* node);

	 /// <summary>
	 /// Both arguments are raw node handles. The status value reports the result.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_add_parent(void* node, void* parent);

	 /// <summary>
	 /// Takes the same pair of handles as h_node_add_parent.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_remove_parent(void* node, void* parent);

	 /// <summary>
	 /// Three node handles go in order: the node, the parent to replace, and its replacement.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_switch_parent(void* node, void* old_parent, void* new_parent);

	 /// <summary>
	 /// Another void** node list, read with _h_node_get_node_from_list.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void** h_node_get_descendants(void* node);

	 /// <summary>
	 /// Same return form as h_node_get_descendants.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void** h_node_get_ancestors(void* node);

	 /// <summary>
	 /// Takes two node handles and returns a status.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_reverse_edge(void* node1, void* node2);

	 /// <summary>
	 /// Starts a first/next walk over the domain's nodes. Continue the walk with h_node_get_next on
	 /// each returned handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_domain_get_first_node(void* domain);

	 /// <summary>
	 /// Each call takes the handle from the previous step, so the walk must run in order and cannot
	 /// resume from a deleted node.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_node_get_next(void* node);

	 /// <summary>
	 /// Returns the label as a native UTF-8 pointer for UTF8ToString.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern IntPtr h_node_get_label(void* node);

	 /// <summary>
	 /// label is a UTF8 byte array.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_set_label(void* node, byte[] label);

	 /// <summary>
	 /// Writes the position through two int pointers. With int x, y, pass &amp;x and &amp;y, then
	 /// read both after the status returns.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_get_position(void* node, int* x, int* y);

	 /// <summary>
	 /// Takes the coordinates by value as 32-bit ints.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_set_position(void* node, int x, int y);

	 /// <summary>
	 /// Returns a table handle that can be used with the h_table_* calls below, such as
	 /// h_table_get_data and h_table_get_nodes.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_node_get_table(void* node);

	 /// <summary>
	 /// order is a managed array of node pointers. It is passed as a pointer to its first element
	 /// for the duration of the call.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_table_reorder_nodes(void* table, void*[] order);

	 /// <summary>
	 /// alpha is a double, and index is a 32-bit unsigned value.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_set_alpha(void* node, double alpha, size_t index);

	 /// <summary>
	 /// Unlike the alpha and gamma setters, this one also takes a parent node handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_set_beta(void* node, double beta, void* parent, size_t index);

	 /// <summary>
	 /// Takes the same argument layout as h_node_set_alpha.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_set_gamma(void* node, double gamma, size_t index);

	 /// <summary>
	 /// The getter matching h_node_set_alpha, with the same index type.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_node_get_alpha(void* node, size_t index);

	 /// <summary>
	 /// Needs the same parent handle that was used with h_node_set_beta.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_node_get_beta(void* node, void* parent, size_t index);

	 /// <summary>
	 /// The getter matching h_node_set_gamma.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_node_get_gamma(void* node, size_t index);

	 /// <summary>
	 /// Starts a first/next walk over cliques, continued with h_clique_get_next.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_domain_get_first_clique(void* domain);

	 /// <summary>
	 /// Takes the handle from the previous step of the clique walk.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_clique_get_next(void* clique);

	 /// <summary>
	 /// Returns the clique count as a signed int.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_domain_get_number_of_cliques(void* domain);

	 /// <summary>
	 /// Returns a junction tree handle for use with the h_jt_* calls.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_clique_get_junction_tree(void* clique);

	 /// <summary>
	 /// A void** member list, read with _h_node_get_node_from_list.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void** h_clique_get_members(void* clique);

	 /// <summary>
	 /// Signed int count for the clique's neighbor list.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_clique_get_number_of_neighbors(void* clique);

	 /// <summary>
	 /// Signed int count for the clique's member list.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_clique_get_number_of_members(void* clique);

	 /// <summary>
	 /// A clique list, read with _h_clique_get_clique_from_list.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void** h_clique_get_neighbors(void* clique);

	 /// <summary>
	 /// Returns a table handle that can be used with h_table_get_data and the other table calls.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_clique_get_probability_table(void* clique);

	 /// <summary>
	 /// Same return form as h_clique_get_probability_table.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_clique_get_utility_table(void* clique);

	 /// <summary>
	 /// Returns a clique handle for the given tree.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_jt_get_root(void* jt);

	 /// <summary>
	 /// Starts a first/next walk over junction trees, continued with h_jt_get_next.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_domain_get_first_junction_tree(void* domain);

	 /// <summary>
	 /// Advances the junction tree walk by one handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_jt_get_next(void* jt);

	 /// <summary>
	 /// A clique list, read with _h_clique_get_clique_from_list.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void** h_jt_get_cliques(void* jt);

	 /// <summary>
	 /// size_t is UInt32 here, so the total comes back as a 32-bit unsigned value.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern size_t h_jt_get_total_size(void* jt);

	 /// <summary>
	 /// Same 32-bit unsigned return as h_jt_get_total_size.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern size_t h_jt_get_total_cg_size(void* jt);

	 /// <summary>
	 /// Returns a 32-bit unsigned count.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern size_t h_table_d_rank(void* table);

	 /// <summary>
	 /// Node list whose order is the one h_table_get_index_from_configuration expects for its
	 /// configuration entries.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void** h_table_get_nodes(void* table);

	 /// <summary>
	 /// Points straight at the table's native storage. Writes through it change the table without
	 /// any notification, so callers call _h_table_touch after writing.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern float* h_table_get_data(void* table);

	 /// <summary>
	 /// Returns the table size as a 32-bit unsigned value; it is the same table handle that
	 /// h_table_get_data reads.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern size_t h_table_get_size(void* table);

	 /// <summary>
	 /// Same return type as h_table_get_size.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern size_t h_table_get_cg_size(void* table);

	 /// <summary>
	 /// index is a size_t, and node is a handle whose mean is read from this table.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_table_get_mean(void* table, size_t index, void* node);

	 /// <summary>
	 /// Takes two node handles, in addition to the index, for the covariance between them.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_table_get_covariance(void* table, size_t index, void* node1, void* node2);

	 /// <summary>
	 /// Single-node form of h_table_get_covariance.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_table_get_variance(void* table, size_t index, void* node);

	 /// <summary>
	 /// Takes a table handle. Afterwards the handle, and any float* from h_table_get_data for it,
	 /// must not be used.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_table_delete(void* table);

	 /// <summary>
	 /// configuration must hold one state index per node of the table, in the order given by
	 /// h_table_get_nodes.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern size_t h_table_get_index_from_configuration(void* table, size_t* configuration);

	 /// <summary>
	 /// configuration is a caller buffer the native side writes into, in the opposite direction to
	 /// h_table_get_index_from_configuration. It needs one size_t slot per table node.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_table_get_configuration_from_index(void* table, size_t* configuration, size_t index);

	 /// <summary>
	 /// g_size marshals as a 32-bit unsigned value.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_set_grain_size(void* domain, size_t g_size);

	 /// <summary>
	 /// The getter returns an int while the setter takes a size_t.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_domain_get_grain_size(void* domain);

	 /// <summary>
	 /// c_level is passed as an unsigned 32-bit value.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_set_concurrency_level(void* domain, size_t c_level);

	 /// <summary>
	 /// The EM counterpart of h_domain_set_concurrency_level, with the same argument type.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_set_em_concurrency_level(void* domain, size_t c_level);

	 /// <summary>
	 /// Returns an int, read back from what the setter above stored.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_domain_get_concurrency_level(void* domain);

	 /// <summary>
	 /// The getter matching h_domain_set_em_concurrency_level.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_domain_get_em_concurrency_level(void* domain);

	 /// <summary>
	 /// CharSet.Unicode affects only string parameters, so only file_name is sent as UTF-16.
	 /// password is still a byte[] and needs UTF8's terminator.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_save_as_kb(void* domain, [MarshalAs(UnmanagedType.LPWStr)] string file_name, byte[] password);

	 /// <summary>
	 /// Both names are byte arrays here, so file_name must also come from UTF8.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_save_as_kb(void* domain, byte[] file_name, byte[] password);

	 /// <summary>
	 /// Class collection form of h_domain_save_as_kb, with the same split between a UTF-16 name and
	 /// a UTF-8 password.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_cc_save_as_kb(void* cc, [MarshalAs(UnmanagedType.LPWStr)] string file_name, byte[] password);

	 /// <summary>
	 /// Byte array form, with both arguments built by UTF8.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_cc_save_as_kb(void* cc, byte[] file_name, byte[] password);

	 /// <summary>
	 /// Returns a raw domain handle. The password follows the same UTF-8 rule as in the save calls.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
    internal static extern void* h_kb_load_domain([MarshalAs(UnmanagedType.LPWStr)] string file_name, byte[] password);

	 /// <summary>
	 /// UTF-8 file name overload of h_kb_load_domain.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_kb_load_domain(byte[] file_name, byte[] password);

	 /// <summary>
	 /// Returns a class collection handle for use with the h_cc_* calls.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
    internal static extern void* h_kb_load_class_collection([MarshalAs(UnmanagedType.LPWStr)] string file_name, byte[] password);

	 /// <summary>
	 /// UTF-8 file name overload of h_kb_load_class_collection.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_kb_load_class_collection(byte[] file_name, byte[] password);

	 /// <summary>
	 /// The source, hard and soft arrays are marshalled as managed arrays of pointers and need a
	 /// null last element if the native side reads until it finds null.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void** h_domain_get_d_connected_nodes(void* domain, void*[] source, void*[] hard, void*[] soft);

	 /// <summary>
	 /// Takes the same three arrays as h_domain_get_d_connected_nodes and returns a node list in
	 /// the same form.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void** h_domain_get_d_separated_nodes(void* domain, void*[] source, void*[] hard, void*[] soft);

	 /// <summary>
	 /// output marshals as a 32-bit unsigned value. The result is a node list.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void** h_domain_get_sensitivity_set_by_output(void* domain, size_t output);

	 /// <summary>
	 /// Returns a node list with no output argument.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void** h_domain_get_sensitivity_set(void* domain);

	 /// <summary>
	 /// state is a 32-bit unsigned state index.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_compute_sensitivity_data(void* node, size_t state);

	 /// <summary>
	 /// Four float pointers receive results. The caller passes the addresses of four float locals.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_get_sensitivity_constants(void* node, size_t input, float* alpha, float* beta, float* gamma, float* delta);

	 /// <summary>
	 /// Same four output pointers as h_node_get_sensitivity_constants, plus an output index.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_get_sensitivity_constants_by_output(void* node, size_t input, size_t output, float* alpha, float* beta, float* gamma, float* delta);

	 /// <summary>
	 /// nodes is a managed pointer array, and states points to caller memory holding size_t values.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_compute_sensitivity_data(void* domain, void*[] nodes, size_t* states);

	 /// <summary>
	 /// Returns an int flag with no bool marshalling.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_domain_is_compiled(void* domain);

	 /// <summary>
	 /// Returns a status value that callers test.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_compile(void* domain);

	 /// <summary>
	 /// Returns a junction tree handle for a node.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_node_get_junction_tree(void* node);

	 /// <summary>
	 /// Returns a raw int flag.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_domain_is_triangulated(void* domain);

	 /// <summary>
	 /// order is a pointer array passed for the call's duration.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_set_initial_triangulation(void* domain, void*[] order);

	 /// <summary>
	 /// Takes the same array form as h_domain_set_initial_triangulation.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_triangulate_with_order(void* domain, void*[] order);

	 /// <summary>
	 /// tm marshals as the enum's underlying integer.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_triangulate(void* domain, hcs_CSCallback.hcs_HType.h_triangulation_method_t tm);

	 /// <summary>
	 /// nodes is a managed pointer array, pinned for the call.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_set_ijt_nodes(void* domain, void*[] nodes);

	 /// <summary>
	 /// A node list, read with _h_node_get_node_from_list.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void** h_node_get_moral_neighbors(void* node);

	 /// <summary>
	 /// The count marshals as a 32-bit unsigned value.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_set_max_number_of_separators(void* domain, size_t max_number_of_separators);

	 /// <summary>
	 /// Signed int getter for the setter above.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_domain_get_max_number_of_separators(void* domain);

	 /// <summary>
	 /// max_separator_size marshals as a 32-bit unsigned value.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_set_max_separator_size(void* domain, size_t max_separator_size);

	 /// <summary>
	 /// Signed int getter for h_domain_set_max_separator_size.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_domain_get_max_separator_size(void* domain);

	 /// <summary>
	 /// Returns uint, the same 32-bit unsigned type as size_t in this file.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern uint h_domain_get_jt_cost(void* domain);

	 /// <summary>
	 /// Returns a node list, read with _h_node_get_node_from_list.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void** h_domain_get_elimination_order(void* domain);

	 /// <summary>
	 /// Raw int flag from native code, one of several evidence queries that follow.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_node_evidence_to_propagate(void* node);

	 /// <summary>
	 /// Same raw int return form as h_node_evidence_to_propagate.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_node_evidence_is_entered(void* node);

	 /// <summary>
	 /// Raw int return.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_node_likelihood_is_entered(void* node);

	 /// <summary>
	 /// Raw int return.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_node_evidence_is_propagated(void* node);

	 /// <summary>
	 /// Raw int return.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_node_likelihood_is_propagated(void* node);

	 /// <summary>
	 /// A signed int state index.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_node_get_selected_state(void* node);

	 /// <summary>
	 /// Domain-wide counterpart of h_node_evidence_to_propagate.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_domain_evidence_to_propagate(void* domain);

	 /// <summary>
	 /// Same query, applied to a single junction tree handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_jt_evidence_to_propagate(void* jt);

	 /// <summary>
	 /// Domain-level int flag.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_domain_evidence_is_propagated(void* domain);

	 /// <summary>
	 /// The junction tree form of h_domain_evidence_is_propagated.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_jt_evidence_is_propagated(void* jt);

	 /// <summary>
	 /// Domain-level int flag.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_domain_likelihood_is_propagated(void* domain);

	 /// <summary>
	 /// The junction tree form of h_domain_likelihood_is_propagated.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_jt_likelihood_is_propagated(void* jt);

	 /// <summary>
	 /// Domain-level int flag.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_domain_cg_evidence_is_propagated(void* domain);

	 /// <summary>
	 /// The junction tree form of h_domain_cg_evidence_is_propagated.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_jt_cg_evidence_is_propagated(void* jt);

	 /// <summary>
	 /// state is a 32-bit unsigned index, and finding is a float.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_enter_finding(void* node, size_t state, float finding);

	 /// <summary>
	 /// Takes a double value and returns a status.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_enter_value(void* node, double value);

	 /// <summary>
	 /// state marshals as a 32-bit unsigned value.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_select_state(void* node, size_t state);

	 /// <summary>
	 /// Applies to one node handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_retract_findings(void* node);

	 /// <summary>
	 /// Domain-wide form of h_node_retract_findings.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_retract_findings(void* domain);

	 /// <summary>
	 /// Reads a float for a given state index.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern float h_node_get_entered_finding(void* node, size_t state);

	 /// <summary>
	 /// Same arguments as h_node_get_entered_finding.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern float h_node_get_propagated_finding(void* node, size_t state);

	 /// <summary>
	 /// Returns a double.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_node_get_entered_value(void* node);

	 /// <summary>
	 /// Returns a double, in the same form as h_node_get_entered_value.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_node_get_propagated_value(void* node);

	 /// <summary>
	 /// Returns a signed int state.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_node_get_propagated_state(void* node);

	 /// <summary>
	 /// Takes a table handle and returns nothing, so it gives no status to check.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void _h_table_touch(void* table);

	 /// <summary>
	 /// Raw int flag for the domain.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_domain_tables_to_propagate(void* domain);

	 /// <summary>
	 /// Raw int flag for one junction tree.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_jt_tables_to_propagate(void* jt);

	 /// <summary>
	 /// Returns a status for the domain handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_reset_inference_engine(void* domain);

	 /// <summary>
	 /// Returns a float for a 32-bit unsigned state index.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern float h_node_get_belief(void* node, size_t state);

	 /// <summary>
	 /// Returns a double for one node.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_node_get_mean(void* node);

	 /// <summary>
	 /// Returns a double, in the same form as h_node_get_mean.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_node_get_variance(void* node);

	 /// <summary>
	 /// Returns a float for the whole domain.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern float h_domain_get_expected_utility(void* domain);

	 /// <summary>
	 /// Takes a state index and returns a float.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern float h_node_get_expected_utility(void* node, size_t state);

	 /// <summary>
	 /// Returns a float with no index argument.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern float h_node_get_variance_of_utility(void* node);

	 /// <summary>
	 /// Returns a float.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern float h_node_get_min_utility(void* node);

	 /// <summary>
	 /// Returns a float, in the same form as h_node_get_min_utility.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern float h_node_get_max_utility(void* node);

	 /// <summary>
	 /// Returns a table handle that can be read with the h_table_* calls.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_node_get_distribution(void* node);

	 /// <summary>
	 /// equilibrium marshals as the enum's underlying integer. The result is a raw int flag.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_domain_equilibrium_is(void* domain, hcs_CSCallback.hcs_HType.h_equilibrium_t equilibrium);

	 /// <summary>
	 /// Junction tree form of h_domain_equilibrium_is.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_jt_equilibrium_is(void* jt, hcs_CSCallback.hcs_HType.h_equilibrium_t equilibrium);

	 /// <summary>
	 /// mode is an hcs_HType enum passed by value.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_domain_evidence_mode_is(void* domain, hcs_CSCallback.hcs_HType.h_evidence_mode_t mode);

	 /// <summary>
	 /// Junction tree form of h_domain_evidence_mode_is.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_jt_evidence_mode_is(void* jt, hcs_CSCallback.hcs_HType.h_evidence_mode_t mode);

	 /// <summary>
	 /// Returns a double.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_domain_get_normalization_constant(void* domain);

	 /// <summary>
	 /// Returns a double, in the same form as h_domain_get_normalization_constant.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_domain_get_log_normalization_constant(void* domain);

	 /// <summary>
	 /// Takes both enums by value, in the order equilibrium then mode.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_propagate(void* domain, hcs_CSCallback.hcs_HType.h_equilibrium_t equilibrium, hcs_CSCallback.hcs_HType.h_evidence_mode_t mode);

	 /// <summary>
	 /// Same enum pair as h_domain_propagate, for one junction tree handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_jt_propagate(void* jt, hcs_CSCallback.hcs_HType.h_equilibrium_t equilibrium, hcs_CSCallback.hcs_HType.h_evidence_mode_t mode);

	 /// <summary>
	 /// Same enum pair, for one clique handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_clique_propagate(void* clique, hcs_CSCallback.hcs_HType.h_equilibrium_t equilibrium, hcs_CSCallback.hcs_HType.h_evidence_mode_t mode);

	 /// <summary>
	 /// Takes only the domain handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_initialize(void* domain);

	 /// <summary>
	 /// Returns a double for one clique.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_clique_get_conflict(void* clique);

	 /// <summary>
	 /// Returns a clique handle for a node.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_node_get_conflict_clique(void* node);

	 /// <summary>
	 /// Returns a double for the domain.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_domain_get_conflict(void* domain);

	 /// <summary>
	 /// Returns a double for one junction tree.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_jt_get_conflict(void* jt);

	 /// <summary>
	 /// nodes is pinned for the call. The result is a table handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_domain_get_marginal(void* domain, void*[] nodes);

	 /// <summary>
	 /// Takes two node handles and returns a double.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_node_get_mutual_information(void* node, void* other);

	 /// <summary>
	 /// Returns a double.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_node_get_entropy(void* node);

	 /// <summary>
	 /// Returns a status.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_reclaim_memory_tables(void* domain);

	 /// <summary>
	 /// Returns a status.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_save_to_memory(void* domain);

	 /// <summary>
	 /// Raw int flag.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_domain_is_compressed(void* domain);

	 /// <summary>
	 /// Returns a double instead of a status.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_domain_compress(void* domain);

	 /// <summary>
	 /// Returns a double.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_domain_get_approximation_constant(void* domain);

	 /// <summary>
	 /// epsilon is passed as a double, and the result is a double.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_domain_approximate(void* domain, double epsilon);

	 /// <summary>
	 /// Returns a status.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_update_policies(void* domain);

	 /// <summary>
	 /// Returns a node list, read with _h_node_get_node_from_list.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void** h_node_get_requisite_parents(void* node);

	 /// <summary>
	 /// Same list form as h_node_get_requisite_parents.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void** h_node_get_requisite_ancestors(void* node);

	 /// <summary>
	 /// number_of_cases marshals as a 32-bit unsigned value.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_set_number_of_cases(void* domain, size_t number_of_cases);

	 /// <summary>
	 /// Returns a signed int.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_domain_new_case(void* domain);

	 /// <summary>
	 /// Returns a signed int count.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_domain_get_number_of_cases(void* domain);

	 /// <summary>
	 /// case_index is unsigned, and case_count is a float.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_set_case_count(void* domain, size_t case_index, float case_count);

	 /// <summary>
	 /// Reads back the float stored by h_domain_set_case_count.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern float h_domain_get_case_count(void* domain, size_t case_index);

	 /// <summary>
	 /// Both indices marshal as 32-bit unsigned values.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_set_case_state(void* node, size_t case_index, size_t state_index);

	 /// <summary>
	 /// Takes a double value for the case.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_set_case_value(void* node, size_t case_index, double value);

	 /// <summary>
	 /// Takes a case index only.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_unset_case(void* node, size_t case_index);

	 /// <summary>
	 /// Raw int flag.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_node_case_is_set(void* node, size_t case_index);

	 /// <summary>
	 /// Signed int state for the case.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_node_get_case_state(void* node, size_t case_index);

	 /// <summary>
	 /// Returns a double for the case.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_node_get_case_value(void* node, size_t case_index);

	 /// <summary>
	 /// case_index marshals as a 32-bit unsigned value.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_enter_case(void* domain, size_t case_index);

	 /// <summary>
	 /// constraint marshals as the underlying integer of h_edge_constraint_t.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_set_edge_constraint(void* node1, void* node2, hcs_CSCallback.hcs_HType.h_edge_constraint_t constraint);

	 /// <summary>
	 /// Returns the same enum type h_node_set_edge_constraint accepts.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_edge_constraint_t h_node_get_edge_constraint(void* node1, void* node2);

	 /// <summary>
	 /// Returns a status.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_learn_structure(void* domain);

	 /// <summary>
	 /// root and target are both node handles.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_learn_tree_structure(void* domain, void* root, void* target);

	 /// <summary>
	 /// target is a node handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_learn_hnb_structure(void* domain, void* target);

	 /// <summary>
	 /// Takes the same target argument as h_domain_learn_hnb_structure.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_fine_tune_nb_tables(void* domain, void* target);

	 /// <summary>
	 /// learning_rate is passed as a double.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_set_nb_fine_tune_learning_rate(void* domain, double learning_rate);

	 /// <summary>
	 /// The getter matching h_domain_set_nb_fine_tune_learning_rate.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_domain_get_nb_fine_tune_learning_rate(void* domain);

	 /// <summary>
	 /// count marshals as a 32-bit unsigned value.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_set_nb_fine_tune_iterations_limit(void* domain, size_t count);

	 /// <summary>
	 /// Signed int getter for the limit set above.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_domain_get_nb_fine_tune_iterations_limit(void* domain);

	 /// <summary>
	 /// probability is passed as a double.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_set_significance_level(void* domain, double probability);

	 /// <summary>
	 /// The getter matching h_domain_set_significance_level.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_domain_get_significance_level(void* domain);

	 /// <summary>
	 /// Returns a status.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_learn_tables(void* domain);

	 /// <summary>
	 /// tolerance is passed as a double.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_set_log_likelihood_tolerance(void* domain, double tolerance);

	 /// <summary>
	 /// The getter matching h_domain_set_log_likelihood_tolerance.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_domain_get_log_likelihood_tolerance(void* domain);

	 /// <summary>
	 /// Passes a 32-bit unsigned iteration count.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_set_max_number_of_em_iterations(void* domain, size_t max_number_of_em_iterations);

	 /// <summary>
	 /// Signed int getter for h_domain_set_max_number_of_em_iterations.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_domain_get_max_number_of_em_iterations(void* domain);

	 /// <summary>
	 /// Returns a status.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_learn_class_tables(void* domain);

	 /// <summary>
	 /// Returns a double.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_domain_get_log_likelihood(void* domain);

	 /// <summary>
	 /// Returns a double.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_domain_get_AIC(void* domain);

	 /// <summary>
	 /// Returns a double.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_domain_get_BIC(void* domain);

	 /// <summary>
	 /// Returns a table handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_node_get_experience_table(void* node);

	 /// <summary>
	 /// Raw int flag.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_node_has_experience_table(void* node);

	 /// <summary>
	 /// Returns a table handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_node_get_fading_table(void* node);

	 /// <summary>
	 /// Raw int flag.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_node_has_fading_table(void* node);

	 /// <summary>
	 /// Returns a status.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_adapt(void* domain);

	 /// <summary>
	 /// Returns a double.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_domain_get_uniform_deviate(void* domain);

	 /// <summary>
	 /// seed is a 32-bit unsigned value.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_seed_random(void* domain, uint seed);

	 /// <summary>
	 /// mean and variance are passed as doubles.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_domain_get_normal_deviate(void* domain, double mean, double variance);

	 /// <summary>
	 /// Signed int state.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_node_get_sampled_state(void* node);

	 /// <summary>
	 /// Returns a double.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_node_get_sampled_value(void* node);

	 /// <summary>
	 /// Returns a float.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern float h_node_get_sampled_utility(void* node);

	 /// <summary>
	 /// Returns a status.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_simulate(void* domain);

	 /// <summary>
	 /// Returns a double.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_domain_get_probability_of_random_selection(void* domain);

	 /// <summary>
	 /// Signed int count.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_domain_get_number_of_map_configurations(void* domain);

	 /// <summary>
	 /// Returns a native array of state indices for configuration index, valid only while the
	 /// domain holds the map configurations it found.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern uint* h_domain_get_map_configuration(void* domain, uint index);

	 /// <summary>
	 /// index is a uint, the same width as the index passed to h_domain_get_map_configuration.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_domain_get_probability_of_map_configuration(void* domain, uint index);

	 /// <summary>
	 /// nodes is pinned for the call, and min_probability is passed as a double.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_find_map_configurations(void* domain, void*[] nodes, double min_probability);

	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_compute_explanation_data(void* X, size_t x, void* Y, size_t y, size_t max_subset_size);

	 /// <summary>
	 /// Signed int count.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_domain_get_number_of_explanations(void* domain);

	 /// <summary>
	 /// rank marshals as a 32-bit unsigned value. The result is a node list.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void** h_domain_get_explanation(void* domain, size_t rank);

	 /// <summary>
	 /// Takes a uint index, the same width as rank in h_domain_get_explanation.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern float h_domain_get_explanation_score(void* domain, uint index);

	 /// <summary>
	 /// The string must be a UTF8 result. The int result is a raw flag.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int _h_string_is_net_description(byte[] potential_net_description);

	 /// <summary>
	 /// Pass hcs_error_handler here and an hcs_CSCallback.hcs_Manager handle as data, so errors reach the
	 /// registered ParseListener.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
    internal static extern void* hcs_net_parse_domain_utf16([MarshalAs(UnmanagedType.LPWStr)] string net_file_name, ParseErrorHandler error_handler, void* data);

	 /// <summary>
	 /// Byte array form of the domain parse. It takes the same error_handler and data pair as
	 /// hcs_net_parse_domain_utf16, so the same listener handle rules apply.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_net_parse_domain(byte[] net_string_or_file_name, ParseErrorHandler error_handler, void* data);

	 /// <summary>
	 /// Takes a domain plus the same handler and handle pair used by the other parse calls. The
	 /// result is a node list.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
    internal static extern void** h_domain_parse_nodes(void* domain, [MarshalAs(UnmanagedType.LPWStr)] string file_name, ParseErrorHandler error_handler, void* data);

	 /// <summary>
	 /// UTF-8 name overload of h_domain_parse_nodes.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void** h_domain_parse_nodes(void* domain, byte[] file_name, ParseErrorHandler error_handler, void* data);

	 /// <summary>
	 /// file_name is marshalled as UTF-16.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_save_case(void* domain, [MarshalAs(UnmanagedType.LPWStr)] string file_name);

	 /// <summary>
	 /// UTF-8 name overload of h_domain_save_case.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_save_case(void* domain, byte[] file_name);

	 /// <summary>
	 /// nodes is a pinned pointer array, and cases points to caller int memory. separator and
	 /// missing_data stay UTF-8 byte arrays even in this UTF-16 overload, because CharSet affects
	 /// only string parameters.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_save_cases(void* domain, [MarshalAs(UnmanagedType.LPWStr)] string file_name, void*[] nodes, int* cases, int include_case_counts, byte[] separator, byte[] missing_data);

	 /// <summary>
	 /// Byte array overload. All three text arguments must come from UTF8.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_save_cases(void* domain, byte[] file_name, void*[] nodes, int* cases, int include_case_counts, byte[] separator, byte[] missing_data);

	 /// <summary>
	 /// The data argument carries the same registered listener handle that parse_error_handler
	 /// looks up.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_parse_case(void* domain, [MarshalAs(UnmanagedType.LPWStr)] string file_name, ParseErrorHandler error_handler, void* data);

	 /// <summary>
	 /// UTF-8 name overload of h_domain_parse_case.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_parse_case(void* domain, byte[] file_name, ParseErrorHandler error_handler, void* data);

    /// <summary>
    /// Same handler and handle pair as h_domain_parse_case.
    /// </summary>
    [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_parse_cases(void* domain, [MarshalAs(UnmanagedType.LPWStr)] string file_name, ParseErrorHandler error_handler, void* data);

	 /// <summary>
	 /// UTF-8 name overload of h_domain_parse_cases.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_parse_cases(void* domain, byte[] file_name, ParseErrorHandler error_handler, void* data);

	 /// <summary>
	 /// Returns a raw data set handle. h_ds_delete is the matching release call.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_new_data_set();

	 /// <summary>
	 /// After this call the data set handle must not be reused.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_ds_delete(void* ds);

	 /// <summary>
	 /// Signed int column count.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_ds_get_number_of_columns(void* ds);

	 /// <summary>
	 /// Signed int row count.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_ds_get_number_of_rows(void* ds);

	 /// <summary>
	 /// Returns a signed int.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_ds_new_row(void* ds);

	 /// <summary>
	 /// name is a UTF8 byte array.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_ds_new_column(void* ds, byte[] name);

	 /// <summary>
	 /// from and to marshal as 32-bit unsigned values.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_ds_move_column(void* ds, size_t from, size_t to);

	 /// <summary>
	 /// Same argument form as h_ds_move_column.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_ds_move_row(void* ds, size_t from, size_t to);

	 /// <summary>
	 /// row marshals as a 32-bit unsigned value.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_ds_delete_row(void* ds, size_t row);

	 /// <summary>
	 /// column marshals as a 32-bit unsigned value.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_ds_delete_column(void* ds, size_t column);

	 /// <summary>
	 /// data is a UTF8 byte array, pinned for the call.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_ds_set_data_item(void* ds, size_t row, size_t column, byte[] data);

	 /// <summary>
	 /// Decode the result with UTF8ToString.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern IntPtr h_ds_get_data_item(void* ds, size_t row, size_t column);

	 /// <summary>
	 /// Decode the result with UTF8ToString.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern IntPtr h_ds_get_column_name(void* ds, size_t column);

	 /// <summary>
	 /// name is a UTF8 byte array.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_ds_set_column_name(void* ds, size_t column, byte[] name);

	 /// <summary>
	 /// first_row and number_of_rows are 32-bit unsigned values.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_add_cases(void* domain, void* ds, size_t first_row, size_t number_of_rows);

	 /// <summary>
	 /// number_of_intervals gives the length of the returned array. The array lives in native
	 /// memory, and nothing in this class frees it.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double* h_ds_compute_iem_intervals(void* ds, size_t value_column, size_t class_column, out size_t number_of_intervals);

	 /// <summary>
	 /// x and y are passed as doubles.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_table_compute_probability_of_interval(void* table, double x, double y);

	 /// <summary>
	 /// probability is passed as a double.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_node_get_quantile(void* node, double probability);

	 /// <summary>
	 /// delimiter is an int, so a character such as ',' is passed as its code, 44.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
    internal static extern void* hcs_csv_parse_data_set_utf16([MarshalAs(UnmanagedType.LPWStr)] string csv_file_name, int delimiter, ParseErrorHandler error_handler, void* data);

	 /// <summary>
	 /// Byte array form of the CSV parse, taking the same delimiter int and handler pair.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_csv_parse_data_set(byte[] csv_string_or_file_name, int delimiter, ParseErrorHandler error_handler, void* data);

	 /// <summary>
	 /// The UTF-16 name overload of the data set save.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_ds_save(void* ds, [MarshalAs(UnmanagedType.LPWStr)] string file_name, int delimiter);

	 /// <summary>
	 /// UTF-8 name overload of h_ds_save.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_ds_save(void* ds, byte[] file_name, int delimiter);

	 /// <summary>
	 /// Returns a native UTF-8 pointer for UTF8ToString.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern IntPtr h_ds_to_csv_string(void* data_set, int delimiter);

	 /// <summary>
	 /// subtype marshals as the enum's underlying integer.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_set_subtype(void* node, hcs_CSCallback.hcs_HType.h_node_subtype_t subtype);

	 /// <summary>
	 /// Returns the same enum type h_node_set_subtype accepts.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_node_subtype_t h_node_get_subtype(void* node);

	 /// <summary>
	 /// state is unsigned, and value is a double.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_set_state_value(void* node, size_t state, double value);

	 /// <summary>
	 /// The getter matching h_node_set_state_value.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_node_get_state_value(void* node, size_t state);

	 /// <summary>
	 /// Takes a double and returns a signed int index.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_node_get_state_index_from_value(void* node, double value);

	 /// <summary>
	 /// Returns an expression handle. h_expression_delete is its release call.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_number_make_expression(double number);

	 /// <summary>
	 /// bool_val is a plain 32-bit int.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_boolean_make_expression(int bool_val);

	 /// <summary>
	 /// label is a UTF8 byte array.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_label_make_expression(byte[] label);

	 /// <summary>
	 /// Wraps a node handle in an expression handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_node_make_expression(void* node);

	 /// <summary>
	 /// exprs is a pinned pointer array, and op marshals as the enum's underlying integer.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_make_composite_expression(hcs_CSCallback.hcs_HType.h_operator_t op, void*[] exprs);

	 /// <summary>
	 /// Raw int flag.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_expression_is_composite(void* expr);

	 /// <summary>
	 /// Returns the same h_operator_t enum that h_make_composite_expression takes.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_operator_t h_expression_get_operator(void* expr);

	 /// <summary>
	 /// A void** list, read with _h_expression_get_from_list.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void** h_expression_get_operands(void* expr);

	 /// <summary>
	 /// Returns a node handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_expression_get_node(void* expr);

	 /// <summary>
	 /// Returns a double.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_expression_get_number(void* expr);

	 /// <summary>
	 /// Decode the result with UTF8ToString.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern IntPtr h_expression_get_label(void* expr);

	 /// <summary>
	 /// Returns a raw int.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_expression_get_boolean(void* expr);

	 /// <summary>
	 /// Returns a new expression handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_expression_clone(void* expr);

	 /// <summary>
	 /// After this call the expression handle must not be reused.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_expression_delete(void* expr);

	 /// <summary>
	 /// Returns a native UTF-8 pointer for UTF8ToString.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern IntPtr h_expression_to_string(void* expr);

	 /// <summary>
	 /// samples_per_interval marshals as a 32-bit unsigned value.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_model_set_number_of_samples_per_interval(void* model, size_t samples_per_interval);

	 /// <summary>
	 /// Signed int getter for the setter above.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_model_get_number_of_samples_per_interval(void* model);

	 /// <summary>
	 /// Returns a model handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_node_get_model(void* node);

	 /// <summary>
	 /// A node list.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void** h_model_get_nodes(void* model);

	 /// <summary>
	 /// Returns a 32-bit unsigned size.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern size_t h_model_get_size(void* model);

	 /// <summary>
	 /// nodes is pinned for the call. The result is a model handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_node_new_model(void* node, void*[] nodes);

	 /// <summary>
	 /// After this call the model handle must not be reused.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_model_delete(void* model);

	 /// <summary>
	 /// index is unsigned, and expr is an expression handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_model_set_expression(void* model, size_t index, void* expr);

	 /// <summary>
	 /// Returns an expression handle for the given index.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_model_get_expression(void* model, size_t index);

	 /// <summary>
	 /// s is a UTF8 byte array. The handler and data pair follows the same listener rules as the
	 /// other parse calls.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_string_parse_expression(byte[] s, void* model, ParseErrorHandler error_handler, void* data);

	 /// <summary>
	 /// Returns a status.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_generate_table(void* node);

	 /// <summary>
	 /// Returns a status.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_generate_tables(void* domain);

	 /// <summary>
	 /// Returns a double.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_node_get_value(void* node);

	 /// <summary>
	 /// Returns a class collection handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_class_get_class_collection(void* cls);

	 /// <summary>
	 /// Returns a raw class collection handle. h_cc_delete is its release call.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_new_class_collection();

	 /// <summary>
	 /// A void** list, read with _h_class_get_class_from_list.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void** h_cc_get_members(void*  cc);

	 /// <summary>
	 /// Both arguments are raw handles.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_cc_add_domain(void* cc, void* domain);

	 /// <summary>
	 /// Returns a class handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_cc_new_class(void* cc);

	 /// <summary>
	 /// After this call the collection handle must not be reused.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_cc_delete(void* cc);

	 /// <summary>
	 /// After this call the class handle must not be reused.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_class_delete(void* cls);

	 /// <summary>
	 /// name is a UTF8 byte array.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_class_set_name(void* cls, byte[] name);

	 /// <summary>
	 /// Decode the result with UTF8ToString.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern IntPtr h_class_get_name(void* cls);

	 /// <summary>
	 /// name is a UTF8 byte array. The result is a class handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_cc_get_class_by_name(void* cc, byte[] name);

	 /// <summary>
	 /// Returns a class handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_node_get_home_class(void* node);

	 /// <summary>
	 /// A node list.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void** h_class_get_inputs(void* cls);

	 /// <summary>
	 /// A node list.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void** h_class_get_outputs(void* cls);

	 /// <summary>
	 /// Returns a status.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_add_to_inputs(void* node);

	 /// <summary>
	 /// Returns a status.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_add_to_outputs(void* node);

	 /// <summary>
	 /// Returns a status.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_remove_from_inputs(void* node);

	 /// <summary>
	 /// Returns a status.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_remove_from_outputs(void* node);

	 /// <summary>
	 /// A node list.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void** h_class_get_instances(void* cls);

	 /// <summary>
	 /// Both arguments are class handles.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_class_new_instance(void* cls1, void* cls2);

	 /// <summary>
	 /// Returns a class handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_node_get_instance_class(void* node);

	 /// <summary>
	 /// Takes a node handle and a class handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_substitute_class(void* node, void* cls);

	 /// <summary>
	 /// Returns a node handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_node_get_output_master(void* node);

	 /// <summary>
	 /// Returns a node handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_node_get_master(void* node);

	 /// <summary>
	 /// Returns a node handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_node_get_instance(void* node);

	 /// <summary>
	 /// Both arguments are node handles.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_node_get_output(void* instance, void* output);

	 /// <summary>
	 /// Takes three node handles, in the order instance, input, node.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_set_input(void* instance, void* input, void* node);

	 /// <summary>
	 /// Takes the instance and input handles used by h_node_set_input.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_unset_input(void* instance, void* input);

	 /// <summary>
	 /// Returns a node handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_node_get_input(void* instance, void* input);

	 /// <summary>
	 /// Returns a domain handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_class_create_domain(void* cls);

	 /// <summary>
	 /// A void** list.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void** h_node_get_source(void* node);

	 /// <summary>
	 /// Returns a new domain handle, released with h_domain_delete like any other.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_domain_clone(void* domain);

	 /// <summary>
	 /// get_class is normally hcs_get_class_handler. cc and data must both be registered handles,
	 /// as get_class_handler requires.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t hcs_net_parse_classes_utf16( [MarshalAs(UnmanagedType.LPWStr)] string net_string_or_file_name, void* cc,
                             GetClassHandler  get_class, ParseErrorHandler error_handler, void* data);

	 /// <summary>
	 /// Byte array form of the class parse. cc and data follow the same handle rules as in the
	 /// UTF-16 overload above.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_net_parse_classes(byte[] net_string_or_file_name, void* cc,
                             GetClassHandler  get_class, ParseErrorHandler error_handler, void* data);

	 /// <summary>
	 /// file_name is marshalled as UTF-16.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_cc_save_as_net(void* cc, [MarshalAs(UnmanagedType.LPWStr)] string file_name);

	 /// <summary>
	 /// UTF-8 name overload of h_cc_save_as_net.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_cc_save_as_net(void* cc, byte[] file_name);

	 /// <summary>
	 /// file_name is marshalled as UTF-16.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_save_as_net(void* domain, [MarshalAs(UnmanagedType.LPWStr)] string file_name);

	 /// <summary>
	 /// UTF-8 name overload of h_domain_save_as_net.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_save_as_net(void* domain, byte[] file_name);

	 /// <summary>
	 /// Returns a native UTF-8 string. Decode it with UTF8ToString before any release, since the
	 /// decoder copies the bytes first.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern IntPtr h_domain_to_net_string(void *domain);

	 /// <summary>
	 /// Class collection counterpart of h_domain_to_net_string, with the same decode rule.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern IntPtr h_cc_to_net_string(void *cc);

	 /// <summary>
	 /// Returns a node handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_node_create_temporal_clone(void *node);

	 /// <summary>
	 /// Returns a node handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_node_get_temporal_clone(void *node);

	 /// <summary>
	 /// Returns a node handle.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_node_get_temporal_master(void *node);

	 /// <summary>
	 /// number_of_slices sets how many time slices the resulting temporal domain holds.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_class_create_dbn_domain(void* cls, size_t number_of_slices);

	 /// <summary>
	 /// tm marshals as the enum's underlying integer.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_triangulate_dbn(void* domain, hcs_CSCallback.hcs_HType.h_triangulation_method_t tm);

	 /// <summary>
	 /// Same argument form as h_domain_triangulate_dbn.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_triangulate_dbn_for_bk(void* domain, hcs_CSCallback.hcs_HType.h_triangulation_method_t tm);

	 /// <summary>
	 /// Raw int flag.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_domain_is_triangulated_for_bk(void* domain);

	 /// <summary>
	 /// Returns a signed int.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int h_domain_get_dbn_window_offset(void* domain);

	 /// <summary>
	 /// delta is unsigned, so the window can only be moved forward.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_move_dbn_window(void* domain, uint delta);

	 /// <summary>
	 /// Returns a status.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_initialize_dbn_window(void* domain);

	 /// <summary>
	 /// The count marshals as a 32-bit unsigned value.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_compute_dbn_predictions(void* domain, size_t number_of_time_instants);

	 /// <summary>
	 /// state and time are both 32-bit unsigned values.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern float h_node_get_predicted_belief(void* node, size_t state, size_t time);

	 /// <summary>
	 /// time marshals as a 32-bit unsigned value.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_node_get_predicted_mean(void* node, size_t time);

	 /// <summary>
	 /// Same argument form as h_node_get_predicted_mean.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_node_get_predicted_variance(void* node, size_t time);

	 /// <summary>
	 /// Same argument form as h_node_get_predicted_mean.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double h_node_get_predicted_value(void* node, size_t time);

	 /// <summary>
	 /// Returns a status.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_adapt_class_tables_using_fractional_update(void* domain);

	 /// <summary>
	 /// alpha is passed as a double.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_adapt_class_tables_using_online_em(void* domain, double alpha);

	 /// <summary>
	 /// key and value are UTF8 byte arrays.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_domain_set_attribute(void* domain, byte[] key, byte[] value);

	 /// <summary>
	 /// key is a UTF8 byte array. Decode the result with UTF8ToString.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern IntPtr h_domain_get_attribute(void* domain, byte[] key);

	 /// <summary>
	 /// Node form of h_domain_set_attribute.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern hcs_CSCallback.hcs_HType.h_status_t h_node_set_attribute(void* node, byte[] key, byte[] value);

	 /// <summary>
	 /// Node form of h_domain_get_attribute.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern IntPtr h_node_get_attribute(void* node, byte[] key);

	 /// <summary>
	 /// Starts a first/next attribute walk, continued with h_attribute_get_next.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_domain_get_first_attribute(void* domain);

	 /// <summary>
	 /// Node form of h_domain_get_first_attribute.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_node_get_first_attribute(void* node);

	 /// <summary>
	 /// Takes the attribute handle from the previous step of the walk.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void* h_attribute_get_next(void* attr);

	 /// <summary>
	 /// Decode the result with UTF8ToString.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern IntPtr h_attribute_get_key(void* attr);

	 /// <summary>
	 /// Decode the result with UTF8ToString.
	 /// </summary>
	 [DllImport(LIB_NAME, CallingConvention = CallingConvention.Cdecl)]
    internal static extern IntPtr h_attribute_get_value(void* attr);
    #endregion

    /// <summary>
    /// Decodes a zero-terminated UTF-8 string owned by native code into a managed string. The bytes
    /// are copied before decoding, and the native memory is neither freed nor kept, so ownership
    /// stays with whoever returned the pointer.
    /// </summary>
    internal static string UTF8ToString(IntPtr nativeUtf8) {

      // A null native pointer becomes a null managed string, keeping "absent" distinct from
      // "empty" for callers of the IntPtr-returning getters.
      if (IntPtr.Zero == nativeUtf8)
        return null;

      // Counts bytes up to the first zero, one Marshal.ReadByte call at a time. For the bytes 68
      // 69 00, the loop stops with len 2.
      int len = 0;
      while (Marshal.ReadByte(nativeUtf8, len) != 0) ++len;
      // An empty native string gives len 0, a zero-length buffer and so an empty managed string
      // rather than null.
      byte[] buffer = new byte[len];
      // Copies exactly len bytes and leaves out the terminator, so the result has no trailing NUL
      // character. The example above decodes to "hi".
      Marshal.Copy(nativeUtf8, buffer, 0, buffer.Length);
      // Encoding.UTF8.GetString replaces invalid byte sequences with the replacement character
      // instead of throwing.
      return Encoding.UTF8.GetString(buffer);
    }

    /// <summary>
    /// Converts a managed string into a zero-terminated UTF-8 byte array for every byte[] string
    /// parameter declared above. An empty string yields a one-byte array holding only the
    /// terminator.
    /// </summary>
    internal static byte[] UTF8(string str) {
      // A null string maps to a null array, which P/Invoke passes as a null pointer, so callers
      // can pass "no value" through to native functions that accept one.
      if (str == null) {
        return null;
      } else {
        // GetByteCount is used rather than str.Length because non-ASCII characters take more than
        // one UTF-8 byte. Example: "é" is one char but two bytes, so the array is 3 bytes long
        // including the terminator.
        var utf8Str = new byte[Encoding.UTF8.GetByteCount(str) + 1];
        // GetBytes writes only the encoded characters, so the final byte of the array stays zero
        // and serves as the C terminator the native side expects. Example: "abc" gives a 4-byte
        // array 61 62 63 00. Dropping the "+ 1" would hand native code an unterminated string.
        Encoding.UTF8.GetBytes(str, 0, str.Length, utf8Str, 0);
        // Each call returns a new array. Passing it to a DllImport pins it only for that one call.
        return utf8Str;
      }
    }


   /// <summary>
   /// The delegate is kept in a static field so it stays reachable while native parse functions
   /// hold a function pointer to it. A delegate created inline at the call site could be collected
   /// during a long parse, and a later callback into it would then fail.
   /// </summary>
   internal static ParseErrorHandler hcs_error_handler 
     = new ParseErrorHandler(parse_error_handler);

  /// <summary>
  /// Called by native parsers for each parse error. The data argument is not a real pointer here:
  /// it carries an integer handle registered with hcs_CSCallback.hcs_Manager, and that handle is cast back to look
  /// up the listener object.
  /// </summary>
  private static void  parse_error_handler(uint line_number, IntPtr message, void* data)
  {
    // The cast to int truncates the pointer value, so the handle passed as data must fit in 32
    // bits. The lookup object must wrap a ParseListener, otherwise the cast throws inside a native
    // callback.
    SOLRIFEN.ParseListener pl = (SOLRIFEN.ParseListener)hcs_CSCallback.hcs_Manager.hcs_GetHObject((int)data).hcs_GetCSApiObject();
    // With no listener attached, parse errors are dropped silently.
    if (pl != null) 
    {
      // line_number arrives as a uint and is cast to int. In an unchecked context a value above
      // int.MaxValue wraps negative; for example, 4294967295 becomes -1. If message is
      // IntPtr.Zero, UTF8ToString passes null on to ParseError.
      pl.ParseError((int)line_number, UTF8ToString(message));
    }
  }

   /// <summary>
   /// Kept in a static field for the same reason as hcs_error_handler: native code holds a pointer
   /// to this delegate while parsing classes.
   /// </summary>
   internal static GetClassHandler hcs_get_class_handler
     = new GetClassHandler(get_class_handler);

  /// <summary>
  /// Called by the class parser when it needs a class that is not yet present. Both cc_ref and data
  /// carry integer handles, not real addresses; they are resolved through hcs_CSCallback.hcs_Manager to the
  /// collection and the listener.
  /// </summary>
  private static void  get_class_handler(IntPtr class_name, void* cc_ref, void* data)
  {
    // cc_ref is narrowed from void* to int in the same way as data. Both lookups run before any
    // cast to the SOLRIFEN types.
    hcs_CSCallback.hcs_HObject collectionObject = hcs_CSCallback.hcs_Manager.hcs_GetHObject((int)cc_ref);
    // data is the same value passed to hcs_net_parse_classes_utf16 or h_net_parse_classes, so it
    // names the ClassParseListener for that parse.
    hcs_CSCallback.hcs_HObject listenerObject = hcs_CSCallback.hcs_Manager.hcs_GetHObject((int)data);
    // Both casts assume the handles were registered with these exact object types. A mismatch
    // throws an InvalidCastException while native code is on the stack.
    SOLRIFEN.ClassCollection cc = (SOLRIFEN.ClassCollection)collectionObject.hcs_GetCSApiObject();
    // No null check is made here, unlike parse_error_handler, so a class parse must always have a
    // listener attached.
    SOLRIFEN.ClassParseListener clp = (SOLRIFEN.ClassParseListener)listenerObject.hcs_GetCSApiObject();
    // The listener is expected to load the named class into cc, so the native parser can go on
    // resolving references once this returns.
    clp.InsertClass(UTF8ToString(class_name), cc);
  }



  /// <summary>
  /// Hands the labels to the engine as native strings made by hcs_allocate_string, the form
  /// h_node_reorder_states takes, in a null-terminated array, and frees them once the call returns.
  /// </summary>
  internal static hcs_CSCallback.hcs_HType.h_status_t h_node_reorder_states (void* node, string[] labels)
  {
     // The array is one slot longer than labels, and the last slot is left at its default null to
     // end the array. For example, labels {"low","high"} gives native a length of 3, with
     // native[2] null. A null labels array throws NullReferenceException here, before anything is
     // allocated.
     void*[] native = new void*[labels.Length + 1];
     // A null label is replaced by "" before conversion, so UTF8 returns an array here for every
     // entry. Each of the first labels.Length slots holds whatever hcs_allocate_string returned.
     for (int i = 0; i < labels.Length; i++) native[i] = hcs_allocate_string(UTF8(labels[i] ?? ""));
     // The status is computed first, then the finally loop runs over every slot of native,
     // including the trailing one. The loop also runs if the call throws, for example when the
     // entry point cannot be bound.
     try { return h_node_reorder_states(node, native); }
     finally { for (int i = 0; i < native.Length; i++) hcs_free(native[i]); }
  }

  /// <summary>
  /// Reads one entry from a native pointer array such as those returned by the h_*_get_* list
  /// functions. No bounds check is made; index must fall within the list the native side returned.
  /// </summary>
  internal static void* _h_class_get_class_from_list (void** list, int index)  
  { 
     // Reading past the end of the list reads native memory out of range. This method does no
     // length check, so the caller has to stop at the end of the list the native side returned.
     return list[index];          
  }                         

  /// <summary>
  /// Same unchecked indexing as _h_class_get_class_from_list, used for node lists.
  /// </summary>
  internal static void* _h_node_get_node_from_list (void** list, int index)  
  { 
     // Indexing a void** scales by pointer size. Index 2 reads the pointer at list plus 2 *
     // IntPtr.Size bytes, which is 16 bytes in a 64-bit process.
     return list[index];          
  }              

  /// <summary>
  /// Same unchecked indexing, used for clique lists such as those from h_jt_get_cliques or
  /// h_clique_get_neighbors.
  /// </summary>
  internal static void* _h_clique_get_clique_from_list (void** list, int index)  
  { 
     // A negative index is not rejected. Index -1 reads the pointer that sits just before list.
     return list[index];          
  }                

  /// <summary>
  /// Same unchecked indexing, used for operand lists from h_expression_get_operands.
  /// </summary>
  internal static void* _h_expression_get_from_list (void** list, int index)  
  { 
     // The entry is returned as a bare void*, with no check of what it points to.
     return list[index];          
  }          
  }
}
