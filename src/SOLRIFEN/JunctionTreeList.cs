/*
 * Collects junction trees into a list, building it from a native chain by following h_jt_get_next
 * from the first tree. Each element comes from JunctionTree.FromPointer, so trees that already
 * have wrappers reuse them. ToNativeList maps the trees back to their handles. The explicit
 * interface members forward to List.
 */
using HVBA;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	/// <summary>
	/// List of junction trees.
	/// </summary>
	[GuidAttribute("c4fe1bd1-ae04-b5d7-247d-2172840b72de")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IJunctionTreeList))]
	public class JunctionTreeList : List<JunctionTree>, IJunctionTreeList
	{
		public JunctionTreeList () : base ()
		{ }

		internal unsafe JunctionTreeList (void* ptr)
		{
			// A null first pointer is rejected before the walk; the loop stops at the first null
			// next pointer.
			ExceptionIxsazo.ThrowIfNull (ptr);
			void* pos = ptr;
			while (pos != null) {
				Add (JunctionTree.FromPointer (pos));
				pos = hcs_CApi.hcs_C.h_jt_get_next (pos);
			}
		}

		internal List<hcs_CSCallback.hcs_HObject> ToNativeList ()
		{
			List<hcs_CSCallback.hcs_HObject> result = new List<hcs_CSCallback.hcs_HObject> ();
			IEnumerator enumerator = GetEnumerator ();
			// The finally block disposes the enumerator if it implements IDisposable, even when a
			// cast fails partway.
			try {
				while (enumerator.MoveNext ()) {
					JunctionTree t = (JunctionTree) enumerator.Current;
					result.Add (t.handle);
				}
			} finally {
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null) {
					disposable.Dispose ();
				}
			}
			return result;
		}

		public new IEnumerator GetEnumerator ()
		{
			return (IEnumerator) base.GetEnumerator ();
		}

		JunctionTree IJunctionTreeList.this [int index]
		{
			get
			{
				return base [index];
			}
			set
			{
				base [index] = value;
			}
		}

		int IJunctionTreeList.IndexOf (JunctionTree item,
			int index)
		{
			return IndexOf (item, index);
		}

		int IJunctionTreeList.IndexOf (JunctionTree item,
			int index, int count)
		{
			return IndexOf (item, index, count);
		}

		void IJunctionTreeList.Reverse ()
		{
			Reverse ();
		}
	}
}
