using System.Runtime.InteropServices;
using hcs_CApi;

namespace SOLRIFEN
{
	/// <summary>
	/// A node with a finite set of states.
	/// </summary>
	[Guid("9d1c7a40-2b55-4e6f-8c13-7f0e2a9b4c52")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public abstract class DiscreteNode : Node
	{
		internal DiscreteNode (NetworkModel belongsTo, hcs_CSCallback.hcs_HType.h_node_category_t category, hcs_CSCallback.hcs_HType.h_node_subtype_t subtype)
			: base (belongsTo, category, hcs_CSCallback.hcs_HType.h_node_kind_t.hhh6923, subtype)
		{ }

		/// <summary>
		/// Gives the native node of an existing wrapper the category and subtype of this class, and
		/// binds the handle to this wrapper instead.
		/// </summary>
		internal unsafe DiscreteNode (hcs_CSCallback.hcs_HObject handle, hcs_CSCallback.hcs_HType.h_node_category_t category, hcs_CSCallback.hcs_HType.h_node_subtype_t subtype)
		{
			if (!handle.IsAlive ())
				throw new ExceptionObjectNotAlive ();
			ExceptionIxsazo.ThrowException (hcs_C._h_node_set_discrete_type (handle.Peek (), category, subtype));
			handle.target = this;
			this.handle = handle;
		}

		internal unsafe DiscreteNode (void* ptr) : base (ptr)
		{ }

		public override Node.Kind GetKind ()
		{
			return Node.Kind.H_KIND_DISCRETE;
		}

		/// <summary>
		/// Sets the number of states of this node.
		/// </summary>
		public unsafe void SetNumberOfStates (int count)
		{
			ExceptionIxsazo.ThrowException (hcs_C.h_node_set_number_of_states (GetPointer (), Conversion.prune (count)));
		}

		/// <summary>
		/// Sets the label of state s.
		/// </summary>
		public unsafe void SetStateLabel (int s, string label)
		{
			ExceptionIxsazo.ThrowArgumentIsNull (label);
			ExceptionIxsazo.ThrowException (hcs_C.h_node_set_state_label (GetPointer (), Conversion.prune (s), hcs_C.UTF8 (label)));
		}

		/// <summary>
		/// Returns the label of state s, or null when it has none.
		/// </summary>
		public unsafe string GetStateLabel (int s)
		{
			string label = hcs_C.UTF8ToString (hcs_C.h_node_get_state_label (GetPointer (), Conversion.prune (s)));
			ExceptionIxsazo.ThrowIfNull (label);
			return label;
		}

		/// <summary>
		/// Enters evidence: state s is the one the node is in.
		/// </summary>
		public unsafe void SelectState (int s)
		{
			ExceptionIxsazo.ThrowException (hcs_C.h_node_select_state (GetPointer (), Conversion.prune (s)));
		}

		/// <summary>
		/// Returns the belief in state s after the last propagation.
		/// </summary>
		public unsafe float GetBelief (int s)
		{
			float belief = hcs_C.h_node_get_belief (GetPointer (), Conversion.prune (s));
			ExceptionIxsazo.ThrowIfUnderZero (belief);
			return belief;
		}
	}
}
