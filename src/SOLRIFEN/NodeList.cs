/*
 * Holds nodes as a managed list and converts between it and the engine's native node arrays. The
 * pointer constructor reads a native array up to its first null entry and wraps each element with
 * Node.FromPointer. ToNativeList does the reverse for native calls such as creating a model. The
 * explicit interface members forward indexing, search and reversal to the List base.
 */
#pragma warning disable 1591

namespace SOLRIFEN
{
	using hcs_CSCallback;
	using hcs_CApi;
	
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Collections.Generic;
	
	[ComDefaultInterface(typeof(HVBA.INodeList)),ClassInterface(ClassInterfaceType.None),Guid("6ea71f40-de69-c538-86ed-4c60f86ef136")]
	public class NodeList: List<Node>,HVBA.INodeList
	{
		public NodeList() { }
		
		internal unsafe NodeList(void* listPointer)
		{
		// Reads entry index-1, so entries 0, 1, 2 and so on are visited until a null one; an empty
		// native array yields an empty list.
		ExceptionIxsazo.ThrowIfNull(listPointer);
		{void* nodePointer=hcs_C._h_node_get_node_from_list((void**)listPointer, 0); int index=1; for (; nodePointer != null; ++index, nodePointer=hcs_C._h_node_get_node_from_list((void**)listPointer, index-1)) {Add(Node.FromPointer(nodePointer));}
		}
		}
		
		/// <summary>
		/// Collects the native nodes into the null-terminated array the engine takes, calling
		/// GetPointer first so that a dead node throws before its handle is added.
		/// </summary>
		internal unsafe void*[] ToNativeList()
		{
		List<hcs_HObject> handles = new List<hcs_HObject>();
		IEnumerator enumerator;
		Node node;
		enumerator=GetEnumerator();
		try
		{ while (enumerator.MoveNext()) {node=(Node)(enumerator.Current); node.GetPointer(); handles.Add(node.handle);}
		}
		finally
		{ System.IDisposable disposable = enumerator as System.IDisposable; if (disposable!=null) {disposable.Dispose();} }
		// The array is one slot longer than the node count, and that last slot stays null; three
		// nodes give four slots.
		void*[] result=new void*[handles.Count+1];
		for (int i=0; i<handles.Count; i++) {result[i]=handles[i].Peek();}
		return result; }
		
		public new IEnumerator GetEnumerator() { return base.GetEnumerator(); }
		Node HVBA.INodeList.this[int index] { get { return base[index]; } set { base[index]=value; } }
		int HVBA.INodeList.IndexOf(Node item,int index) { return IndexOf(item,index); }
		int HVBA.INodeList.IndexOf(Node item,int index,int count) { return IndexOf(item,index,count); }
		void HVBA.INodeList.Reverse() { Reverse(); }
	}
}
