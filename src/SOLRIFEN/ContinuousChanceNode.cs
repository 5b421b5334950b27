using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	/// <summary>
	/// A chance node with a continuous (Gaussian) distribution.
	/// </summary>
	[Guid("296b229a-a3fc-49ce-b88f-e817abf5f103")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ContinuousChanceNode : Node
	{
		/// <summary>
		/// Creates a new continuous chance node in belongsTo.
		/// </summary>
		public ContinuousChanceNode (NetworkModel belongsTo) : base (belongsTo, hcs_CSCallback.hcs_HType.h_node_category_t.hhh16026,
			hcs_CSCallback.hcs_HType.h_node_kind_t.hhh13121, hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh5920)
		{ }

		internal unsafe ContinuousChanceNode (void* ptr) : base (ptr)
		{ }

		public override Node.Category GetCategory ()
		{
			return Node.Category.H_CATEGORY_CHANCE;
		}

		public override Node.Kind GetKind ()
		{
			return Node.Kind.H_KIND_CONTINUOUS;
		}
	}
}
