using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	/// <summary>
	/// A labelled discrete decision node is a decision node with a finite ordered set of states.
	/// Each state has an associated textual description that user of the network is shown.
	/// </summary>
	[GuidAttribute("cc044b60-dec1-8445-3d7a-9c0a66f30a66")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class LabelledDDNode : DiscreteDecisionNode
	{
		/// <summary>
		/// The constant selects the labelled subtype for the new native node.
		/// </summary>
		public LabelledDDNode (NetworkModel belongsTo) : base (belongsTo, hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh5920)
		{ }

		/// <summary>
		/// Rebinds the native object of an existing discrete node as labelled.
		/// </summary>
		internal LabelledDDNode (DiscreteNode node) : base (node.handle, hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh5920)
		{ }

		internal unsafe LabelledDDNode (void* ptr) : base (ptr)
		{ }

		/// <summary>
		/// Reorders the states of <code>this</code>.  The new order of the states is described
		/// by <code>order</code>. <code>order</code> is an array of labels.  Entry <code>i</code>
		/// of <code>order</code> must be the label of a state in <code>this</code>.  After
		/// the call the label of state <code>i</code> is the label in entry <code>i</code> of
		/// <code>order</code>.
		/// <p/>
		/// <code>order</code> must contain an entry for each state in <code>this</code>.
		/// <p/>
		/// If an error occurs, then the state of <code>this</code> is undefined.
		/// </summary>
		public unsafe void ReorderStates (string[] order)
		{
			// Checked here so null never reaches native code; the engine validates that the labels
			// match the states.
			ExceptionIxsazo.ThrowArgumentIsNull (order);
			ExceptionIxsazo.ThrowException (hcs_CApi.hcs_C.h_node_reorder_states (GetPointer (), order));
		}
	}
}
