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
		internal DiscreteDecisionNode (NetworkModel belongsTo, hhh14692.hhh5070.hhh10293 subtype)
			: base (belongsTo, hhh14692.hhh5070.hhh14451.hhh9860, subtype)
		{ }

		internal DiscreteDecisionNode (hhh14692.hhh6893 handle, hhh14692.hhh5070.hhh10293 subtype)
			: base (handle, hhh14692.hhh5070.hhh14451.hhh9860, subtype)
		{ }

		internal unsafe DiscreteDecisionNode (void* ptr) : base (ptr)
		{ }

		public override Node.Category GetCategory ()
		{
			return Node.Category.H_CATEGORY_DECISION;
		}
	}
}
