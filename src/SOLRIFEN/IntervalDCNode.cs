using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	/// <summary>
	/// An interval discrete chance node is a chance node with a finite set of states,
	/// which are column intervals. The states form a partition of the set of real
	/// numbers with respect to the natural ordering from smaller to larger reals.
	/// <p/>
	/// A state index can be found based upon a real value; this functionality is provided by the
	/// method <code>GetStateIndex</code>. All states has an associated real value that is
	/// shown to the user of the network, and can thus be changed.
	/// </summary>
	[GuidAttribute("634359ab-b1f5-5b9e-b589-d3e219056da5")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class IntervalDCNode : DiscreteChanceNode, NumericDiscreteNode
	{
		/// <summary>
		/// The constant selects the interval subtype for the new native node.
		/// </summary>
		public IntervalDCNode (NetworkModel belongsTo) : base (belongsTo, hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh7918)
		{ }

		/// <summary>
		/// Rebinds the native object of an existing discrete node under the interval subtype.
		/// </summary>
		internal IntervalDCNode (DiscreteNode node) : base (node.handle, hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh7918)
		{ }

		internal unsafe IntervalDCNode (void* ptr) : base (ptr)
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
