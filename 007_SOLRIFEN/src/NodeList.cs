/*
 * Holds Node wrappers in a generic List and exposes them to automation clients through INodeList.
 * A native node list is read in by probing indices from zero until the native lookup returns null.
 * ToNativeList turns the wrappers back into a list of their native handles, which callers such as
 * the function model constructor pass on to the native side.
 */
using System;
using System.Collections.Generic;
using HVBA;
using System.Runtime.InteropServices;

namespace SOLRIFEN {
    // <summary>
    // The class <b>NodeList</b> extends the generic List&lt;Node>&gt; to
    // provide automation support.
    // </summary>    
    [Guid("b3251983-17ae-fc12-5f0d-2c3e7e9409f3")]
    [ComDefaultInterface(typeof(INodeList))]
    [ClassInterface(ClassInterfaceType.None)]
    public class NodeList :  List<Node>, INodeList {
    
    
    
            internal NodeList() { }
            internal unsafe NodeList(void* listPointer) {        
                ExceptionIxsazo.ThrowIfNull(listPointer);
                int i;
                void* nodePointer;
                // Index 0 is fetched before the loop, so an empty native list gives an empty
                // NodeList. i starts at 1 because each pass adds the node just fetched and then
                // fetches the next one. With two nodes, indices 0 and 1 are added and the null at
                // index 2 ends the loop.
                nodePointer = hcs_CApi.hcs_C._h_node_get_node_from_list(listPointer, 0);
                for (i = 1;nodePointer != null;i++) {
                    this.Add(Node.FromPointer(nodePointer));
                    nodePointer = hcs_CApi.hcs_C._h_node_get_node_from_list(listPointer, i);
                }            
            }
        
            internal unsafe List<hcs_CSCallback.hcs_HObject> ToNativeList() {
                List<hcs_CSCallback.hcs_HObject> list = new List<hcs_CSCallback.hcs_HObject>();
                foreach (Node n in this) {
                    // The returned pointer is discarded; the call is made only for the checks
                    // Node.GetPointer performs before the handle is collected.
                    n.GetPointer();
                    list.Add(n.handle);
                }
                return list;
            }
        
    
    
            /// <summary>
            /// Hides List's generic enumerator with the non-generic one.
            /// </summary>
            public new System.Collections.IEnumerator GetEnumerator() {
                return base.GetEnumerator();
            }

          /// <summary>
          /// These explicit INodeList members forward to List&lt;Node&gt;, so automation callers
          /// index, search and reverse the same list.
          /// </summary>
          Node HVBA.INodeList.this[int index] {
            get { 
                return base[index];
            }        
            set { 
                base[index] = value;
            }        
          }

          int HVBA.INodeList.IndexOf(Node item, int index) {
                return IndexOf(item, index);
          }

          int HVBA.INodeList.IndexOf(Node item, int index, int count) {
                return IndexOf(item, index, count);
          }

        void HVBA.INodeList.Reverse()
        {
            Reverse();
        }

    }
    
}
