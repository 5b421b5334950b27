using System.Collections;
using System.Collections.Generic;

namespace SOLRIFEN
{

	[System.Runtime.InteropServices.ComDefaultInterface(typeof(HVBA.INodeList))]
	[System.Runtime.InteropServices.Guid("895ed7a9-66dc-7ca0-41a4-da23dd3ccf24")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class NodeList : List<Node>, HVBA.INodeList
	{
		internal NodeList()
		{
		}

		/// <summary>
		/// Reads the native list by index until it returns null, using the current Count as the
		/// next index, so entries are added in native order.
		/// </summary>
		internal unsafe NodeList(void* list)
		{
			ExceptionIxsazo.ThrowIfNull(list);
			for (void* node = SOLRIFEN.hcs_CApi.hcs_C._h_node_get_node_from_list(list, 0); node != null; node = SOLRIFEN.hcs_CApi.hcs_C._h_node_get_node_from_list(list, this.Count))
			{
				Add(Node.FromPointer(node));
			}
		}

		/// <summary>
		/// Collects the proxies of all nodes; calling GetPointer first makes a dead node throw before
		/// any proxy is handed on.
		/// </summary>
		internal unsafe List<SOLRIFEN.hcs_CSCallback.hcs_HObject> ToNativeList()
		{
			List<SOLRIFEN.hcs_CSCallback.hcs_HObject> proxyList = new List<SOLRIFEN.hcs_CSCallback.hcs_HObject>();

			foreach (Node node in this)
			{
				node.GetPointer();

				proxyList.Add(node.handle);
			}

			return proxyList;
		}

		// Required by INodeList, which is needed for COM interoperability
		public new IEnumerator GetEnumerator()
		{
			return base.GetEnumerator();
		}

		Node HVBA.INodeList.this[int index] 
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

		// Required by INodeList
		int HVBA.INodeList.IndexOf(Node item, int index)
		{
			return base.IndexOf(item, index);
		}
		int HVBA.INodeList.IndexOf(Node item, int index, int count)
		{
			return base.IndexOf(item, index, count);
		}
		void HVBA.INodeList.Reverse()
		{
			base.Reverse();
		}
	}

}
