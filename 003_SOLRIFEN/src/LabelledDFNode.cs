/*
 * Wraps a Label-subtype discrete function node, built new in a NetworkModel, from an existing
 * DiscreteFunctionNode's pointer or from a native pointer; ReorderStates sends a new order of
 * state labels to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	[Guid("8f178940-c773-09db-3964-e2a703efd2c1")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class LabelledDFNode : DiscreteFunctionNode
	{
		internal LabelledDFNode(NetworkModel belongsTo)
			: base(belongsTo, SubtypeProperty.Label)
		{

		}

		internal LabelledDFNode(DiscreteFunctionNode node)
			: base(node.pointer, SubtypeProperty.Label)
		{

		}
		
		internal unsafe LabelledDFNode(void* nativePtr)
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
