/*
 * Wraps a native table handle and reaches its data array, size, node list and distribution
 * statistics through hcs_C calls. FromHandle keeps one managed Table per handle by storing the
 * wrapper's holder slot as a backpointer on the native table. A handle seen again therefore
 * returns the same object. Every member goes through GetHandle, which throws
 * ExceptionObjectNotAlive once the holder is not alive. Native calls are followed by
 * ExceptionIxsazo checks, and direct writes to the data array are followed by _h_table_touch.
 */
using System;

namespace SOLRIFEN
{
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("27bce559-183a-44fb-0e01-7014f47b6a42")]
	public class Table
	{
		internal unsafe void* GetHandle() { if (!handleHolder.IsAlive()) throw new ExceptionObjectNotAlive(); return this.handleHolder.Peek(); }
		internal hcs_CSCallback.hcs_HObject handleHolder;
		public bool IsAlive() { return handleHolder.IsAlive(); }
		/// <summary>
		/// This constructor is private, so wrappers come only from FromHandle. Registering the
		/// backpointer here lets a later FromHandle find this instance instead of building a second
		/// wrapper.
		/// </summary>
		private unsafe Table(void* handle) 
		{
			handleHolder = new hcs_CSCallback.hcs_HObject(this, handle);
			hcs_CApi.hcs_C.h_table_set_backpointer(GetHandle(), hcs_CSCallback.hcs_Manager.toUserData(handleHolder));
		}
		
		internal static unsafe Table FromHandle(void* handle) 
		{
			ExceptionIxsazo.ThrowIfNull(handle);
			Table table = null;
			int pos = hcs_CApi.hcs_C.h_table_get_backpointer(handle);
			// A backpointer of -1 means no wrapper is registered for this handle yet, so a new one
			// is made and registers itself. Any other value is the holder slot whose managed
			// object is cast back to Table.
			if(pos == -1) {
				table = new Table(handle);
			} else {
				table = (Table) hcs_CSCallback.hcs_Manager.hcs_GetHObject(pos).hcs_GetCSApiObject();
			}
			return table;
		}
		
  public unsafe void Delete() { { ExceptionIxsazo.ThrowException(hcs_CApi.hcs_C.h_table_delete(GetHandle())); } } 
  /// <summary>
  /// Both nodes are checked before their pointers are read. i goes through prune, so a negative i
  /// throws instead of reaching native code.
  /// </summary>
  public unsafe double GetCovariance(int i, ContinuousChanceNode node1, ContinuousChanceNode node2) { if (node1 == null || node2 == null) ExceptionIxsazo.ThrowArgumentIsNull(true); double value = hcs_CApi.hcs_C.h_table_get_covariance(GetHandle(), IndexConversion.prune(i), node1.GetPointer(), node2.GetPointer()); ExceptionIxsazo.ThrowException(); return value; } 
  /// <summary>
  /// Sizes above int.MaxValue throw in prune instead of coming back as a negative count.
  /// </summary>
  public int GetSize() { return IndexConversion.prune(this.GetSizeNative()); } 
  private unsafe uint GetSizeNative() { uint result = hcs_CApi.hcs_C.h_table_get_size(GetHandle()); ExceptionIxsazo.ThrowIfUnderZero(result); return result; } 
  /// <summary>
  /// The index is checked against the native size before the raw pointer is read. With size 4,
  /// indices 0 to 3 pass and 4 throws IndexOutOfBounds; a negative index already throws inside
  /// prune.
  /// </summary>
  public unsafe double GetDataItem(int index) { uint size = this.GetSizeNative(); uint uindex = IndexConversion.prune(index); if(uindex >= size) { throw new ExceptionUsage(Messages.IndexOutOfBounds); } double* data = hcs_CApi.hcs_C.h_table_get_data(GetHandle()); ExceptionIxsazo.ThrowException(); return *(data + uindex); } 
  public unsafe double GetMean(int i, ContinuousChanceNode node) { ExceptionIxsazo.ThrowArgumentIsNull(node); double value = hcs_CApi.hcs_C.h_table_get_mean(GetHandle(), IndexConversion.prune(i), node.GetPointer()); ExceptionIxsazo.ThrowException(); return value; } 
  public unsafe NodeList GetNodes() { return new NodeList(hcs_CApi.hcs_C.h_table_get_nodes(GetHandle())); } 
  public unsafe double GetVariance(int i, ContinuousChanceNode node) { ExceptionIxsazo.ThrowArgumentIsNull(node); double value = hcs_CApi.hcs_C.h_table_get_variance(GetHandle(), IndexConversion.prune(i), node.GetPointer()); ExceptionIxsazo.ThrowException(); return value; } 
  /// <summary>
  /// The new order comes from the caller's NodeList, converted with ToNativeList. The native status
  /// is passed to ExceptionIxsazo.ThrowException.
  /// </summary>
  public unsafe void ReorderNodes(NodeList nodes) { ExceptionIxsazo.ThrowArgumentIsNull(nodes); { ExceptionIxsazo.ThrowException(hcs_CApi.hcs_C.h_table_reorder_nodes(GetHandle(), nodes.ToNativeList())); } } 
  /// <summary>
  /// Uses the same bounds check as GetDataItem. After writing through the data pointer, it calls
  /// _h_table_touch so the native table registers the change.
  /// </summary>
  public unsafe void SetDataItem(int index, double value) { uint size = this.GetSizeNative(); uint uindex = IndexConversion.prune(index); if(uindex >= size) { throw new ExceptionUsage(Messages.IndexOutOfBounds); } double* data = hcs_CApi.hcs_C.h_table_get_data(GetHandle()); ExceptionIxsazo.ThrowException(); *(data + uindex) = value; { hcs_CApi.hcs_C._h_table_touch(GetHandle()); } } 
  /// <summary>
  /// Writes value into all size entries through one data pointer. With size 0 nothing is written,
  /// but the table is still touched.
  /// </summary>
  public unsafe void SetAllDataItems(double value) { uint size = this.GetSizeNative(); double* ptr = hcs_CApi.hcs_C.h_table_get_data(GetHandle()); ExceptionIxsazo.ThrowException(); uint idx = 0; while(idx < size) { *(ptr + idx) = value; ++idx; } { hcs_CApi.hcs_C._h_table_touch(GetHandle()); } } 
  public unsafe int GetCGSize() { uint value = hcs_CApi.hcs_C.h_table_get_cg_size(GetHandle()); ExceptionIxsazo.ThrowException(); return IndexConversion.prune(value); } 
  public unsafe double ComputeProbabilityOfInterval(double x, double y) { double value = hcs_CApi.hcs_C.h_table_compute_probability_of_interval(GetHandle(), x, y); ExceptionIxsazo.ThrowException(); return value; } 
	}
}
