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
		internal DiscreteChanceNode (NetworkModel belongsTo, hhh14692.hhh5070.hhh10293 subtype)
			: base (belongsTo, hhh14692.hhh5070.hhh14451.hhh16026, subtype)
		{ }

		internal DiscreteChanceNode (hhh14692.hhh6893 handle, hhh14692.hhh5070.hhh10293 subtype)
			: base (handle, hhh14692.hhh5070.hhh14451.hhh16026, subtype)
		{ }

		internal unsafe DiscreteChanceNode (void* ptr) : base (ptr)
		{ }

		public override Node.Category GetCategory ()
		{
			return Node.Category.H_CATEGORY_CHANCE;
		}
	}
}
