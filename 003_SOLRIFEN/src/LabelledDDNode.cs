/*
 * Wraps a Label-subtype discrete decision node, built new in a NetworkModel, from an existing
 * DiscreteNode's pointer or from a native pointer; ReorderStates sends a new order of state labels
 * to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	[Guid("0364736a-763e-50fc-952b-e9bebfaa46b0")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class LabelledDDNode : DiscreteDecisionNode
	{
		internal LabelledDDNode(NetworkModel belongsTo)
			: base(belongsTo, SubtypeProperty.Label)
		{

		}

		internal LabelledDDNode(DiscreteNode node)
			: base(node.pointer, SubtypeProperty.Label)
		{

		}
		
		internal unsafe LabelledDDNode(void* nativePtr)
			: base(nativePtr)
		{

		}

		public unsafe void ReorderStates(string[] order)
		{
			ExceptionIxsazo.ThrowArgumentIsNull(order);
			ExceptionIxsazo.ThrowException(SOLRIFEN_API.hlb_reorderStates(CPointerPeek(), order));
		}
	}
}
