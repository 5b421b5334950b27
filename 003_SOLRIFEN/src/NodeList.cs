/*
 * Holds nodes read from a native node list and turns them back into handle references for native
 * calls; HVBA.INodeList members are served by forwarding to the List<Node> methods.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace SOLRIFEN
{
[ClassInterface(ClassInterfaceType.None)]
[ComDefaultInterface(typeof(HVBA.INodeList))]
[System.Runtime.InteropServices.GuidAttribute("aeeb6e7a-32ff-926c-ac19-4117b2f6e854")]
public class NodeList : List<SOLRIFEN.Node>, HVBA.INodeList
   {

     internal NodeList()
     {
     }

     internal unsafe NodeList(void* listHandle)
     {
       SOLRIFEN.ExceptionIxsazo.ThrowIfNull(listHandle);

       int index;
       // Entries are read by position from 0 until a null handle comes back, so the list ends at
       // its first null; index is always the next position to read: entry 0 is read here, then 1
       // and 2 in the loop.
       void* handle = SOLRIFEN.hcs_CApi.hcs_C._h_node_get_node_from_list(listHandle, 0);
       for (index = 1; handle != null; handle = SOLRIFEN.hcs_CApi.hcs_C._h_node_get_node_from_list(listHandle, index), index++)
         {
           Add(SOLRIFEN.Node.FromPointer(handle));
         }
     }


     internal unsafe List<SOLRIFEN.hcs_CSCallback.hcs_HObject>  ToNativeList()
     {
       // Each node's handle object is collected, not a raw pointer.
       List<SOLRIFEN.hcs_CSCallback.hcs_HObject> references = new List<SOLRIFEN.hcs_CSCallback.hcs_HObject>();

       foreach (SOLRIFEN.Node node in this)
         {
           // make sure the node is still alive
           node.GetPointer();
           references.Add(node.handle);
         }

       return references;
     }

     public new IEnumerator GetEnumerator()
     {
       // The cast selects the generic List<Node> enumerator and returns it as a non-generic
       // IEnumerator; new hides List's own struct-returning GetEnumerator.
       return ((IEnumerable<Node>)this).GetEnumerator();
     }

          // following wrappers to implement the HVBA::INodeList interface:
     Node HVBA.INodeList.this[int index]
     {
       get {
         return this[index];
       }
       set {
         this[index] = value;
       }
     }
     int HVBA.INodeList.IndexOf(Node item, int index)
     {
       return this.IndexOf(item, index);
     }
     int HVBA.INodeList.IndexOf(Node item, int index, int count)
     {
       return this.IndexOf(item, index, count);
     }
     void HVBA.INodeList.Reverse()
     {
       this.Reverse();
     }
   }

}
