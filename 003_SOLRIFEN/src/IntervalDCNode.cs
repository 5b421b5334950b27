using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	/// <summary>
	/// Interval-subtype discrete chance node.
	/// </summary>
	[Guid("657c2892-c9d6-6f6b-3183-62e460907ca8")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class IntervalDCNode : DiscreteChanceNode, NumericDiscreteNode
	{
		internal IntervalDCNode(NetworkModel belongsTo)
			: base(belongsTo, SubtypeProperty.Interval)
		{

		}

		internal IntervalDCNode(DiscreteNode node)
			: base(node.pointer, SubtypeProperty.Interval)
		{

		}

		internal unsafe IntervalDCNode(void* nativePtr)
			: base(nativePtr)
		{

		}

		public unsafe int GetStateIndex(double value)
		{
			// A negative native result throws only if the engine reports an error.
			int result = SOLRIFEN_API.hli_getStateIndex(CPointerPeek(), value);
			ExceptionIxsazo.ThrowIfUnderZero(result);
			return result;
		}


		public unsafe double GetStateValue(int s)
		{
			// s is pruned to the native int range; a negative result throws only on an engine error.
			double result = SOLRIFEN_API.hli_getStateValue(CPointerPeek(), HugInt.prune(s));
			ExceptionIxsazo.ThrowIfUnderZero(result);
			return result;
		}

		public unsafe void SetStateValue(int s, double v)
		{
			ExceptionIxsazo.ThrowException(SOLRIFEN_API.hli_setStateValue(CPointerPeek(), HugInt.prune(s), v));
		}

		/// <summary>
		/// Quantile for the given probability; negative results throw only on an engine error.
		/// </summary>
		public unsafe double GetQuantile(double probability)
		{
			double result = SOLRIFEN_API.hpn_getQuantile(CPointerPeek(), probability);
			ExceptionIxsazo.ThrowIfUnderZero(result);
			return result;
		}
	}
}
