/*
 * A discrete node of the decision category; each subclass passes its own subtype of states.
 */
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	/// <summary>
	/// A discrete decision node; its subclasses give the subtype of its states.
	/// </summary>
	[Guid("688e17ee-c546-42e6-baf0-626e9f54e7e8")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public abstract class DiscreteDecisionNode : DiscreteNode
	{
		/// <summary>
		/// Creates a native discrete node of the decision category with the given subtype in
		/// belongsTo.
		/// </summary>
		internal DiscreteDecisionNode (NetworkModel belongsTo, hcs_CSCallback.hcs_HType.h_node_subtype_t subtype)
			: base (belongsTo, hcs_CSCallback.hcs_HType.h_node_category_t.hhh9860, subtype)
		{ }

		/// <summary>
		/// Turns the native node of an existing wrapper into a decision node and binds its handle
		/// to this wrapper.
		/// </summary>
		internal DiscreteDecisionNode (hcs_CSCallback.hcs_HObject handle, hcs_CSCallback.hcs_HType.h_node_subtype_t subtype)
			: base (handle, hcs_CSCallback.hcs_HType.h_node_category_t.hhh9860, subtype)
		{ }

		/// <summary>
		/// Wraps an existing native node.
		/// </summary>
		internal unsafe DiscreteDecisionNode (void* ptr) : base (ptr)
		{ }

		public override Node.Category GetCategory ()
		{
			return Node.Category.H_CATEGORY_DECISION;
		}
	}
}
