/*
 * Interval-domain discrete function node. Its constructors create one in a network, pass an
 * existing node's handle data to the base with the interval domain type, or wrap a native pointer.
 * The numeric methods map between state indices and values through native calls and check each
 * result before returning it.
 */
using System;
using System.Runtime.InteropServices;

using SOLRIFEN.Internal;
using SOLRIFEN.Native;

namespace SOLRIFEN
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("8446192f-b32d-b0a3-7bf7-326a550d9523")]
    public class IntervalDFNode : DiscreteFunctionNode, NumericDiscreteNode
    {
        internal IntervalDFNode(NetworkModel belongsTo) : base(belongsTo, Constants.DomainType.DOMAIN_TYPE_INTERVAL) { }
        /// <summary>
        /// Passes the given node's handle data to the base together with the interval domain type,
        /// instead of creating a new native node.
        /// </summary>
        internal IntervalDFNode(DiscreteFunctionNode node): base(node.hpd, Constants.DomainType.DOMAIN_TYPE_INTERVAL) {}
        internal unsafe IntervalDFNode(void* hpd)
            : base(hpd)
        {
        }

        /// <summary>
        /// Looks up the index of the state that matches value; a negative index from the native
        /// call is routed through ThrowIfUnderZero.
        /// </summary>
        public unsafe int GetStateIndex(double value) {
	    int rv = Ixsazo.ixsazo_dnGetStateIndex(NativeValue(), value);
	    ExceptionIxsazo.ThrowIfUnderZero(rv);
	    return rv;
	}
        /// <summary>
        /// Negative results raise only on a native error, so negative interval values are returned.
        /// </summary>
        public unsafe double GetStateValue(int s)
        {
	    double rv = Ixsazo.ixsazo_dnGetStateValue(NativeValue(), Conversion.prune(s));
	    ExceptionIxsazo.ThrowIfUnderZero(rv);
	    return rv;
	}
        public unsafe void SetStateValue(int s, double v)
        {
	    ExceptionIxsazo.ThrowException(Ixsazo.ixsazo_dnSetStateValue(NativeValue(), Conversion.prune(s), v));
	}

        public unsafe double GetQuantile(double probability)
        {
	    // A negative quantile raises only if the native call reported an error.
	    double rv = Ixsazo.ixsazo_dnGetQuantile(NativeValue(), probability);

	    ExceptionIxsazo.ThrowIfUnderZero(rv);
	    return rv;
	}
    }
}
