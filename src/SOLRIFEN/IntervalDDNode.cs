using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	/// <summary>
	/// An interval discrete decision node is a decision node with a finite set of states,
	/// which are column intervals. The states form a partition of the set of real
	/// numbers with respect to the natural ordering from smaller to larger reals.
	/// <p/>
	/// A state index can be found based upon a real value; this functionality is provided by the
	/// method <code>GetStateIndex</code>. All states has an associated real value that is
	/// shown to the user of the network, and can thus be changed.
	/// </summary>
	[GuidAttribute("d8b7bca8-b4ea-d1d0-f26b-8ec4ea4a77c3")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class IntervalDDNode : DiscreteDecisionNode, NumericDiscreteNode
	{
		/// <summary>
		/// The constant selects the interval subtype for the new native node.
		/// </summary>
		public IntervalDDNode (NetworkModel belongsTo) : base (belongsTo, hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh7918)
		{ }

		/// <summary>
		/// Rebinds the native object of an existing discrete node under the interval subtype.
		/// </summary>
		internal IntervalDDNode (DiscreteNode node) : base (node.handle, hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh7918)
		{ }

		internal unsafe IntervalDDNode (void* ptr) : base (ptr)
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
