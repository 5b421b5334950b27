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
		internal DiscreteFunctionNode (NetworkModel belongsTo, hhh14692.hhh5070.hhh10293 subtype)
			: base (belongsTo, hhh14692.hhh5070.hhh14451.hhh12688, subtype)
		{ }

		internal DiscreteFunctionNode (hhh14692.hhh6893 handle, hhh14692.hhh5070.hhh10293 subtype)
			: base (handle, hhh14692.hhh5070.hhh14451.hhh12688, subtype)
		{ }

		internal unsafe DiscreteFunctionNode (void* ptr) : base (ptr)
		{ }

		public override Node.Category GetCategory ()
		{
			return Node.Category.H_CATEGORY_FUNCTION;
		}
	}
}
