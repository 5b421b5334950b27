using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	/// <summary>
	/// An interval discrete function node is a deterministic node with a finite set of states,
	/// which are intervals. The states form a partition of the set of real
	/// numbers with respect to the natural ordering from smaller to larger reals.
	/// The value of the node is an interval indicated by the actual state.
	/// <p/>
	/// A state index can be found based upon a real value; this functionality is provided by the
	/// method <code>GetStateIndex</code>. All states has an associated real value that is
	/// shown to the user of the network, and can thus be changed.
	/// </summary>
	[GuidAttribute("b38f0eb4-e296-4712-9e27-1fcca1f292da")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class IntervalDFNode : DiscreteFunctionNode, NumericDiscreteNode
	{
		/// <summary>
		/// The constant selects the interval subtype for the new native node.
		/// </summary>
		public IntervalDFNode (NetworkModel belongsTo) : base (belongsTo, hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh7918)
		{ }

		/// <summary>
		/// Rebinds the native object of an existing function node under the interval subtype.
		/// </summary>
		internal IntervalDFNode (DiscreteFunctionNode node) : base (node.handle, hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh7918)
		{ }

		internal unsafe IntervalDFNode (void* ptr) : base (ptr)
		{ }

		/// <summary>
		/// A negative index signals an engine error, for example a value that falls in no state.
		/// </summary>
		public unsafe int GetStateIndex (double value)
		{
			int result = hcs_CApi.hcs_C.h_node_get_state_index_from_value (GetPointer (), value);
			ExceptionIxsazo.ThrowIfUnderZero (result);
			return result;
		}

		/// <summary>
		/// prune converts the index to the native unsigned form; a negative result raises the
		/// pending engine error.
		/// </summary>
		public unsafe double GetStateValue (int s)
		{
			double result = hcs_CApi.hcs_C.h_node_get_state_value (GetPointer (), Conversion.prune (s));
			ExceptionIxsazo.ThrowIfUnderZero (result);
			return result;
		}

		/// <summary>
		/// The native status code becomes an exception on failure.
		/// </summary>
		public unsafe void SetStateValue (int s, double v)
		{
			ExceptionIxsazo.ThrowException (hcs_CApi.hcs_C.h_node_set_state_value (GetPointer (), Conversion.prune (s), v));
		}

		/// <summary>
		/// A negative quantile raises the pending engine error.
		/// </summary>
		public unsafe double GetQuantile (double probability)
		{
			double result = hcs_CApi.hcs_C.h_node_get_quantile (GetPointer (), probability);
			ExceptionIxsazo.ThrowIfUnderZero (result);
			return result;
		}
	}
}
