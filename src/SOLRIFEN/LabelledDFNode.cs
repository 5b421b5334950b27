using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	/// <summary>
	/// A labelled discrete function node is a deterministic node with a finite ordered set of states.
	/// The value of the node is the actual state. Each state has an associated textual description.
	/// </summary>
	[GuidAttribute("5003cf21-ed51-68c9-3cd5-c80520d42470")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class LabelledDFNode : DiscreteFunctionNode
	{
		/// <summary>
		/// The constant selects the labelled subtype for the new native node.
		/// </summary>
		public LabelledDFNode (NetworkModel belongsTo) : base (belongsTo, hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh5920)
		{ }

		/// <summary>
		/// Rebinds the native object of an existing function node as labelled.
		/// </summary>
		internal LabelledDFNode (DiscreteFunctionNode node) : base (node.handle, hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh5920)
		{ }

		internal unsafe LabelledDFNode (void* ptr) : base (ptr)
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
