/*
 * Labelled discrete function node. Its constructors create one in a network, pass an existing
 * function node's handle data to the base with the labeled domain type, or wrap a native pointer.
 */
using System;
using System.Runtime.InteropServices;

using SOLRIFEN.Internal;
using SOLRIFEN.Native;

namespace SOLRIFEN
{
    [Guid("e980114a-2a7e-2b41-8741-0faacb381988")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class LabelledDFNode : DiscreteFunctionNode
    {
        internal LabelledDFNode(NetworkModel belongsTo) : base(belongsTo, Constants.DomainType.DOMAIN_TYPE_LABELED) { }
        internal LabelledDFNode(DiscreteFunctionNode node): base(node.hpd, Constants.DomainType.DOMAIN_TYPE_LABELED) {}
        internal unsafe LabelledDFNode(void* hpd)
            : base(hpd)
        {
        }

        /// <summary>
        /// Checks that order is not null, passes the labels to the native reorder call, and routes
        /// that call's status through ThrowException.
        /// </summary>
        public unsafe void ReorderStates(String[] order)
        {
	    ExceptionIxsazo.ThrowArgumentIsNull(order);
	    ExceptionIxsazo.ThrowException(Ixsazo.ixsazo_labelledDNReorderStates(NativeValue(), order));
        }
    }
}
