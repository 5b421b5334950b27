/*
 * List of JunctionTree wrappers exposed to COM through IJunctionTreeList. The native constructor
 * walks a native linked list, and hpdList collects each tree's handle data in list order.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

using HVBA;
using SOLRIFEN.Internal;
using SOLRIFEN.Native;

namespace SOLRIFEN
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IJunctionTreeList))]
    [Guid("ec9176ff-5f10-515a-576e-9ee08b5a9ebe")]
    public class JunctionTreeList : List<JunctionTree>, IJunctionTreeList
    {
	/// <summary>
	/// Starts at ptr and follows ixsazo_NeighborGetNext until it yields null, adding the wrapper
	/// that getObject returns for each element. A null starting pointer is rejected, so this
	/// constructor never produces an empty list.
	/// </summary>
	internal unsafe JunctionTreeList(void *ptr)
	    {
		ExceptionIxsazo.ThrowIfNull(ptr);
		void *p = ptr;
		while (p != null) {
		    Add(JunctionTree.getObject(p));
		    p = Ixsazo.ixsazo_NeighborGetNext(p);
		}
	    }

	public JunctionTreeList () {}

	internal List<HandleProtectionData> hpdList() {
	    List<HandleProtectionData> hpdl = new List<HandleProtectionData>();
	    
	    foreach (JunctionTree jt in this)
		hpdl.Add(jt.hpd);

	    return hpdl;
	}

	#region IJunctionTreeList Members

        public new System.Collections.IEnumerator GetEnumerator()
	{
	    return base.GetEnumerator();
	}

        JunctionTree IJunctionTreeList.this[int index]
	{
	    get
	    {
		return this[index];
	    }
	    set
	    {
		this[index] = value;
	    }
	}

        int IJunctionTreeList.IndexOf(JunctionTree value, int startIndex)
	{
	    return IndexOf(value, startIndex);
	}

        int IJunctionTreeList.IndexOf(JunctionTree value, int startIndex, int count)
	{
	    return IndexOf(value, startIndex, count);
	}

	void IJunctionTreeList.Reverse()
	{
	    Reverse();
	}

	#endregion
    }
}
