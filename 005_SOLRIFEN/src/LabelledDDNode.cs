/*
 * Labelled discrete decision node. Its constructors create one in a network, reuse an existing
 * discrete node's handle data with the labeled domain type, or wrap a native pointer.
 */
using System;
using System.Runtime.InteropServices;

using SOLRIFEN.Internal;
using SOLRIFEN.Native;

namespace SOLRIFEN
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("a6b2ed01-82f6-317f-36f7-9358dbe761c2")]
    public class LabelledDDNode : DiscreteDecisionNode
    {
        internal LabelledDDNode(NetworkModel belongsTo) : base(belongsTo, Constants.DomainType.DOMAIN_TYPE_LABELED) { }
        internal LabelledDDNode(DiscreteNode node): base(node.hpd, Constants.DomainType.DOMAIN_TYPE_LABELED) {}
        internal unsafe LabelledDDNode(void* hpd)
            : base(hpd)
        {
        }

        /// <summary>
        /// A null order array is rejected before the native reorder call; the status that call
        /// returns then goes through ThrowException.
        /// </summary>
        public unsafe void ReorderStates(String[] order)
        {
	    ExceptionIxsazo.ThrowArgumentIsNull(order);
	    ExceptionIxsazo.ThrowException(Ixsazo.ixsazo_labelledDNReorderStates(NativeValue(), order));
        }
    }
}
