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

		/// <summary>
		/// Walks the native linked list and adds the trees in native order, reusing existing
		/// wrappers.
		/// </summary>
		internal unsafe JunctionTreeList (void* ptr)
		{
			ExceptionIxsazo.ThrowIfNull (ptr);
			void* pos = ptr;
			while (pos != null) {
				Add (JunctionTree.FromPointer (pos));
				pos = hcs_CApi.hcs_C.h_jt_get_next (pos);
			}
		}

		/// <summary>
		/// Collects the native handles in list order; the enumerator is disposed even if a cast
		/// fails.
		/// </summary>
		internal List<hcs_CSCallback.hcs_HObject> hhh7666 ()
		{
			bool myResult;

			List<hcs_CSCallback.hcs_HObject> result = new List<hcs_CSCallback.hcs_HObject> ();
			IEnumerator myEnum2 = GetEnumerator ();
			try {
				while (myEnum2.MoveNext ()) {
					JunctionTree t = (JunctionTree) myEnum2.Current;
					result.Add (t.hhh12488);
				}
			} finally {
				IDisposable myObject = myEnum2 as IDisposable;
				myResult = myObject == null;
				if (!myResult) {
					myObject.Dispose ();
				}
			}
			return result;
		}

		/// <summary>
		/// Non-generic enumerator so COM clients can iterate.
		/// </summary>
		public new IEnumerator GetEnumerator ()
		{
			IEnumerator enumerator = (IEnumerator) base.GetEnumerator ();
			return enumerator;
		}

		/// <summary>
		/// Explicit interface members forward to List so COM and .NET callers share storage.
		/// </summary>
		JunctionTree IJunctionTreeList.this [int index]
		{
			get
			{
				JunctionTree result = base [index];
				return result;
			}
			set
			{
				base [index] = value;
			}
		}

		int IJunctionTreeList.IndexOf (JunctionTree item,
			int index)
		{
			int result = IndexOf (item, index);
			return result;
		}

		int IJunctionTreeList.IndexOf (JunctionTree item,
			int index, int count)
		{
			int result = IndexOf (item, index, count);
			return result;
		}

		void IJunctionTreeList.Reverse ()
		{
			Reverse ();
		}
	}
}
