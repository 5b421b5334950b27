using System;
using System.Runtime.InteropServices;

using SOLRIFEN.Internal;
using SOLRIFEN.Native;

namespace SOLRIFEN
{
    /// <summary>
    /// Interval-domain chance node whose states are numeric intervals.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("e16864ff-550c-9d82-46fb-9e573d06d55d")]
    public class IntervalDCNode : DiscreteChanceNode, NumericDiscreteNode
    {
        internal IntervalDCNode(NetworkModel belongsTo) : base(belongsTo, Constants.DomainType.DOMAIN_TYPE_INTERVAL) { }
        /// <summary>
        /// Reuses the handle of an existing discrete node, reinterpreting it with an interval
        /// domain.
        /// </summary>
        internal IntervalDCNode(DiscreteNode node): base(node.hpd, Constants.DomainType.DOMAIN_TYPE_INTERVAL) {}
        internal unsafe IntervalDCNode(void* hpd)
            : base(hpd)
        {
        }

        /// <summary>
        /// Maps a numeric value to the index of the interval containing it; a negative result
        /// raises.
        /// </summary>
        public unsafe int GetStateIndex(double value) {
	    int rv = Ixsazo.ixsazo_dnGetStateIndex(NativeValue(), value);
	    ExceptionIxsazo.ThrowIfUnderZero(rv);
	    return rv;
	}
        /// <summary>
        /// Negative results raise only if the native call failed, so negative state values can be
        /// read through this method.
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
        /// Returns the value at which the cumulative probability reaches the given probability; a
        /// negative result raises only if the native call failed.
        /// </summary>
        public unsafe double GetQuantile(double probability)
        {
	    double rv = Ixsazo.ixsazo_dnGetQuantile(NativeValue(), probability);

	    ExceptionIxsazo.ThrowIfUnderZero(rv);
	    return rv;
	}
    }
}
