/*
 * Labelled discrete chance node. Its constructors create one in a network, pass an existing
 * discrete node's handle data to the base with the labeled domain type, or wrap a native pointer.
 */
using System;
using System.Runtime.InteropServices;

using SOLRIFEN.Internal;
using SOLRIFEN.Native;

namespace SOLRIFEN
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("9e734cba-0ddf-70be-ed4f-a7511ddb6a6b")]
    public class LabelledDCNode : DiscreteChanceNode
    {
        internal LabelledDCNode(NetworkModel belongsTo) : base(belongsTo, Constants.DomainType.DOMAIN_TYPE_LABELED) { }
        internal LabelledDCNode(DiscreteNode node): base(node.hpd, Constants.DomainType.DOMAIN_TYPE_LABELED) {}
        internal unsafe LabelledDCNode(void* hpd)
            : base(hpd)
        {
        }

        /// <summary>
        /// Rejects a null order array, then hands the labels to the native reorder call and checks
        /// the status it returns.
        /// </summary>
        public unsafe void ReorderStates(String[] order)
        {
	    ExceptionIxsazo.ThrowArgumentIsNull(order);
	    ExceptionIxsazo.ThrowException(Ixsazo.ixsazo_labelledDNReorderStates(NativeValue(), order));
	}
    }
}
