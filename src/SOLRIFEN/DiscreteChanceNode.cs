/*
 * A discrete node of the chance category; each subclass passes its own subtype of states.
 */
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	/// <summary>
	/// A discrete chance node; its subclasses give the subtype of its states.
	/// </summary>
	[Guid("7ced6920-309a-4209-9070-fa51bf16aee0")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public abstract class DiscreteChanceNode : DiscreteNode
	{
		/// <summary>
		/// Creates a native discrete node of the chance category with the given subtype in
		/// belongsTo.
		/// </summary>
		internal DiscreteChanceNode (NetworkModel belongsTo, hcs_CSCallback.hcs_HType.h_node_subtype_t subtype)
			: base (belongsTo, hcs_CSCallback.hcs_HType.h_node_category_t.hhh16026, subtype)
		{ }

		/// <summary>
		/// Turns the native node of an existing wrapper into a chance node and binds its handle to
		/// this wrapper.
		/// </summary>
		internal DiscreteChanceNode (hcs_CSCallback.hcs_HObject handle, hcs_CSCallback.hcs_HType.h_node_subtype_t subtype)
			: base (handle, hcs_CSCallback.hcs_HType.h_node_category_t.hhh16026, subtype)
		{ }

		/// <summary>
		/// Wraps an existing native node.
		/// </summary>
		internal unsafe DiscreteChanceNode (void* ptr) : base (ptr)
		{ }

		public override Node.Category GetCategory ()
		{
			return Node.Category.H_CATEGORY_CHANCE;
		}
	}
}
