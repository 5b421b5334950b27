using System;
using System.Runtime.InteropServices;

using SOLRIFEN.Internal;
using SOLRIFEN.Native;

namespace SOLRIFEN
{
    /// <summary>
    /// Interval-domain decision node whose states are numeric intervals.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("5e729c24-d415-9c3e-ff2e-d9bbb9da7926")]
    public class IntervalDDNode : DiscreteDecisionNode, NumericDiscreteNode
    {
        internal IntervalDDNode(NetworkModel belongsTo) : base(belongsTo, Constants.DomainType.DOMAIN_TYPE_INTERVAL) { }
        /// <summary>
        /// Reuses an existing discrete node's handle with an interval domain.
        /// </summary>
        internal IntervalDDNode(DiscreteNode node): base(node.hpd, Constants.DomainType.DOMAIN_TYPE_INTERVAL) {}
        internal unsafe IntervalDDNode(void* hpd)
            : base(hpd)
        {
        }

        /// <summary>
        /// Finds the interval index holding value; a negative index from native code raises.
        /// </summary>
        public unsafe int GetStateIndex(double value) {
	    int rv = Ixsazo.ixsazo_dnGetStateIndex(NativeValue(), value);
	    ExceptionIxsazo.ThrowIfUnderZero(rv);
	    return rv;
	}
        /// <summary>
        /// A negative state value raises only if the native call reported an error.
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

        /// <summary>
        /// Quantile lookup for the given probability; a negative result raises only on an error.
        /// </summary>
        public unsafe double GetQuantile(double probability)
        {
	    double rv = Ixsazo.ixsazo_dnGetQuantile(NativeValue(), probability);

	    ExceptionIxsazo.ThrowIfUnderZero(rv);
	    return rv;
	}
    }
}
