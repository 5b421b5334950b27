/*
 * A discrete node of the function category; each subclass passes its own subtype of states.
 */
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	/// <summary>
	/// A discrete function node; its subclasses give the subtype of its states.
	/// </summary>
	[Guid("3892b0b0-0096-49f5-a725-5e4bed877502")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public abstract class DiscreteFunctionNode : DiscreteNode
	{
		/// <summary>
		/// Creates a native discrete node of the function category with the given subtype in
		/// belongsTo.
		/// </summary>
		internal DiscreteFunctionNode (NetworkModel belongsTo, hcs_CSCallback.hcs_HType.h_node_subtype_t subtype)
			: base (belongsTo, hcs_CSCallback.hcs_HType.h_node_category_t.hhh12688, subtype)
		{ }

		/// <summary>
		/// Turns the native node of an existing wrapper into a function node and binds its handle
		/// to this wrapper.
		/// </summary>
		internal DiscreteFunctionNode (hcs_CSCallback.hcs_HObject handle, hcs_CSCallback.hcs_HType.h_node_subtype_t subtype)
			: base (handle, hcs_CSCallback.hcs_HType.h_node_category_t.hhh12688, subtype)
		{ }

		/// <summary>
		/// Wraps an existing native node.
		/// </summary>
		internal unsafe DiscreteFunctionNode (void* ptr) : base (ptr)
		{ }

		public override Node.Category GetCategory ()
		{
			return Node.Category.H_CATEGORY_FUNCTION;
		}
	}
}
