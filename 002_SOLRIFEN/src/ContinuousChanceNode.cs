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
		public ContinuousChanceNode (NetworkModel belongsTo) : base (belongsTo, hhh14692.hhh5070.hhh14451.hhh16026,
			hhh14692.hhh5070.hhh9831.hhh13121, hhh14692.hhh5070.hhh10293.hhh5920)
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
