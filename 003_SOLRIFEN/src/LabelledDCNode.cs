/*
 * Wraps a Label-subtype discrete chance node, built new in a NetworkModel, from an existing
 * DiscreteNode's pointer or from a native pointer; ReorderStates sends a new order of state labels
 * to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	[Guid("92082117-d8c1-af16-3747-c531877039d8")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class LabelledDCNode : DiscreteChanceNode
	{
		internal LabelledDCNode(NetworkModel belongsTo)
			: base(belongsTo, SubtypeProperty.Label)
		{

		}

		internal LabelledDCNode(DiscreteNode node)
			: base(node.pointer, SubtypeProperty.Label)
		{

		}
		
		internal unsafe LabelledDCNode(void* nativePtr)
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
