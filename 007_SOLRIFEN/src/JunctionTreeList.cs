/*
 * List of JunctionTree wrappers that also serves the HVBA.IJunctionTreeList COM interface, whose
 * members forward to List<JunctionTree>. The native constructor fills the list from a chain of
 * junction tree handles. ToNativeList turns the wrappers back into their handle objects in the
 * same order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace SOLRIFEN
{
    [Guid("d75329d3-fa11-f544-495c-55b426b5c926"), ClassInterface(ClassInterfaceType.None), ComDefaultInterface(typeof(HVBA.IJunctionTreeList))]
    public class JunctionTreeList : System.Collections.Generic.List<JunctionTree>, HVBA.IJunctionTreeList
    {
        public JunctionTreeList() : base()
        {
        }
                /// <summary>
                /// Walks a native linked list with h_jt_get_next until it reaches a zero pointer; each
                /// element goes through FromPointer, so trees that already have wrappers keep their
                /// existing instances.
                /// </summary>
                internal unsafe JunctionTreeList(void* listHandle) : base()
        {
            // If ThrowIfNull returns without throwing, a null head leaves the list empty, because
            // the loop condition fails at once.
            ExceptionIxsazo.ThrowIfNull(listHandle);
            for (void* item = listHandle; item != null; item = hcs_CApi.hcs_C.h_jt_get_next(item))
            {
                // For example, a chain A, B, then a zero pointer adds A and then B, keeping the
                // native order.
                this.Add(JunctionTree.FromPointer(item));
            }
        }
                /// <summary>
                /// Builds a fresh list, so later changes to it do not alter this list; liveness of
                /// the wrappers is not checked here.
                /// </summary>
                internal List<hcs_CSCallback.hcs_HObject> ToNativeList()
        {
            List<hcs_CSCallback.hcs_HObject> result;
            result = new List<hcs_CSCallback.hcs_HObject>();
            foreach (JunctionTree item in this)
            {
                result.Add(item.handle);
            }
            return result;
        }
        /** @deprecated 
  * @brief Standard Microsoft IEnumerable GetEnumerator
  * @see http://support.microsoft.com/default.aspx kbid=319077
  */
        public IEnumerator GetEnumerator()
        {
            // Boxes the struct enumerator of List<JunctionTree> into the non-generic IEnumerator;
            // this public method hides the inherited GetEnumerator.
            return (IEnumerator)base.GetEnumerator();
        }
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
            // Binds to List.IndexOf through the class type, so it does not recurse into this
            // explicit member; -1 means not found.
            return this.IndexOf(item, index);
        }
        int HVBA.IJunctionTreeList.IndexOf(JunctionTree item, int index, int count)
        {
            return this.IndexOf(item, index, count);
        }
        void HVBA.IJunctionTreeList.Reverse()
        {
            // Resolves to the in-place List.Reverse, not to this interface member.
            this.Reverse();
        }
    };
};
