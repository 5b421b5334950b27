/*
 * Discrete chance node whose states carry numeric values. Constructors pass the subtype hhh7144 to
 * the base, either for a new node in a model or for an existing node's handle. Methods map between
 * state indices and values and read quantiles. Each method calls GetPointer first, so a dead node
 * throws before any native call.
 */
namespace SOLRIFEN
{

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("d646bb79-e229-046b-7b88-5c6a340e4733")]
	public class NumberedDCNode : DiscreteChanceNode, NumericDiscreteNode
	{
		internal NumberedDCNode(NetworkModel belongsTo) : base(belongsTo, SOLRIFEN.hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh7144)
		{
		}

		internal NumberedDCNode(DiscreteNode node) : base(node.handle, SOLRIFEN.hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh7144)
		{
		}

		internal unsafe NumberedDCNode(void* pointer) : base(pointer)
		{
		}

		/// <summary>
		/// Finds the state that matches a value; a negative index from the native call is treated
		/// as failure.
		/// </summary>
		public unsafe int GetStateIndex(double value)
		{
			int state = SOLRIFEN.hcs_CApi.hcs_C.h_node_get_state_index_from_value(GetPointer(), value);
			ExceptionIxsazo.ThrowIfUnderZero(state);
			return state;
		}

		public unsafe double GetStateValue(int s)
		{
			double value = SOLRIFEN.hcs_CApi.hcs_C.h_node_get_state_value(GetPointer(), SOLRIFEN.Conversion.prune(s));
			// A negative return raises only if a native error is pending, so a state value below
			// zero can be read back through this method.
			ExceptionIxsazo.ThrowIfUnderZero(value);
			return value;
		}

		public unsafe void SetStateValue(int s, double v)
		{
			ExceptionIxsazo.ThrowException(SOLRIFEN.hcs_CApi.hcs_C.h_node_set_state_value(GetPointer(), SOLRIFEN.Conversion.prune(s), v));
		}

		/// <summary>
		/// Returns the value at the given probability; the negative-result check works as in
		/// GetStateValue.
		/// </summary>
		public unsafe double GetQuantile(double probability)
		{
			double value = SOLRIFEN.hcs_CApi.hcs_C.h_node_get_quantile(GetPointer(), probability);
			ExceptionIxsazo.ThrowIfUnderZero(value);
			return value;
		}
	}

}
