/*
 * Wraps a native function node. The network constructor creates one with continuous kind, function
 * node type and labeled domain type, while the pointer constructor wraps an existing native
 * handle. Each value getter reads one number from the native side and runs an error check before
 * returning it.
 */
using System;
using System.Runtime.InteropServices;

using SOLRIFEN.Internal;
using SOLRIFEN.Native;

namespace SOLRIFEN
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("c9c9d903-418f-923c-3963-7b3fd41fbc50")]
    public class FunctionNode : Node
    {
        internal FunctionNode(NetworkModel belongsTo) : base(belongsTo, Constants.DomainKind.DOMAIN_TYPE_CONTINUOUS, Constants.NodeType.NODE_TYPE_FUNCTION, Constants.DomainType.DOMAIN_TYPE_LABELED) { }
        internal unsafe FunctionNode(void* hpd)
            : base(hpd)
        {
        }
	public override Node.Category GetCategory() {
	    return Node.Category.H_CATEGORY_FUNCTION;
	}
	public override Node.Kind GetKind() {
	    return Node.Kind.H_KIND_OTHER;
	}

        public unsafe double GetValue()
        {
	    // The native value is read first and the error check runs afterwards, so a value is
	    // returned only once that check has passed without throwing.
	    double value = Ixsazo.ixsazo_getValue(NativeValue());

	    ExceptionIxsazo.ThrowException();
	    return value;
	}
        /// <summary>
        /// A negative result raises only if the native call failed, so a negative predicted value
        /// is returned.
        /// </summary>
        public unsafe double GetPredictedValue(int time)
        {
	    double rv = Ixsazo.ixsazo_getPredictedValue(NativeValue(), Conversion.prune(time));

	    ExceptionIxsazo.ThrowIfUnderZero(rv);
	    return rv;
	}

        public unsafe double GetSampledValue()
        {
	    double value = Ixsazo.ixsazo_getSampledValue(NativeValue());

	    ExceptionIxsazo.ThrowException();
	    return value;
	}
    }
}
