/*
 * Collects JunctionTree wrappers in a List also exposed to COM through HVBA.IJunctionTreeList; the
 * native constructor walks a native chain of trees, and _internalGetPointerList hands back their
 * managed pointers in list order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	/// <summary>
	/// A statically typed list of JunctionTree .
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(HVBA.IJunctionTreeList))]
	[Guid("9daf8f12-b264-0834-2fde-1af5da0259e2")]
	public class JunctionTreeList : List<JunctionTree>, HVBA.IJunctionTreeList
    {
		public JunctionTreeList() : base() { }
		
		internal unsafe JunctionTreeList(void* first)
		{
			ExceptionIxsazo.ThrowIfNull(first);
			void *iterator = first;
			// The do-while adds the non-null first tree before following hpl_jt_nextPath, stopping
			// at the first null; each step reuses an existing wrapper when the native user data
			// points to one.
			do
			{
				this.Add(JunctionTree._internalFromNativePointerBuildIfDoesntExist(iterator));
				iterator = SOLRIFEN_API.hpl_jt_nextPath(iterator);
			} while (iterator != null);
		}

        internal List<ManagedPointer> _internalGetPointerList()
        {
            List<ManagedPointer> result = new List<ManagedPointer>();
            foreach (JunctionTree junctionTree in this)
            {
                result.Add(junctionTree.pointer);
            }
            return result;
        }
		
		/// <summary>
		/// Non-generic enumerator hiding List's generic one; the cast boxes it.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return (IEnumerator)(base.GetEnumerator());
		}

		#region IJunctionTreeList Members

		JunctionTree HVBA.IJunctionTreeList.this[int index]
		{
			get
			{
				return base[index];
			}
			set
			{
				base[index] = value;
			}
		}

		int HVBA.IJunctionTreeList.IndexOf(JunctionTree item, int index)
		{
			return base.IndexOf(item, index);
		}

		int HVBA.IJunctionTreeList.IndexOf(JunctionTree item, int index, int count)
		{
			return base.IndexOf(item, index, count);
		}
		void HVBA.IJunctionTreeList.Reverse()
		{
			base.Reverse();
		}
		#endregion
	}
}
