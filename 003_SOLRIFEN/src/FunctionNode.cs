using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	/// <summary>
	/// Function node; built with the label subtype and a fixed default kind.
	/// </summary>
	[Guid("ff02f16c-08ca-7804-142e-e667c328a66b")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class FunctionNode : Node
	{

		internal FunctionNode(NetworkModel belongsTo)
			: base(belongsTo, LabelKindProperty.Default, KindIsFixedProperty.False, SubtypeProperty.Label)
		{

		}

		internal unsafe FunctionNode(void* nativePtr)
			: base(nativePtr)
		{

		}

		public override Node.Category GetCategory()
		{
			return Node.Category.H_CATEGORY_FUNCTION;
		}

		/// <summary>
		/// Always reports H_KIND_OTHER regardless of the native node.
		/// </summary>
		public override Node.Kind GetKind()
		{
			return Node.Kind.H_KIND_OTHER;
		}

		/// <summary>
		/// Gets the value, where the expression has been evaluated with the values of all referenced nodes being their means.
		/// </summary>
		public unsafe double GetValue()
		{
			double result;
			// A double result cannot carry an error code, so the native error state is checked
			// right after the call.
			result = SOLRIFEN_API.hfn_getValue(CPointerPeek());
			ExceptionIxsazo.ThrowException();
			return result;
		}

		/// <summary>
		/// Computes the expected value of the function, where we use the mean and variance of the parent nodes to predict the function's value.
		/// </summary>
		public unsafe double GetPredictedValue(int time)
		{
			double result;
			// time is narrowed with HugInt.prune before the native call; a negative result throws
			// only if the engine reports an error.
			result = SOLRIFEN_API.hfn_getPredictedValue(CPointerPeek(), HugInt.prune(time));
			ExceptionIxsazo.ThrowIfUnderZero(result);
			return result;
		}

		/// <summary>
		/// Computes the value, where the expression has been evaluated with the values being a sample of the referenced nodes.
		/// </summary>
		public unsafe double GetSampledValue()
		{
			double result;
			// Sampled values differ between calls; errors are read from the native error state
			// afterwards.
			result = SOLRIFEN_API.hfn_getSampledValue(CPointerPeek());
			ExceptionIxsazo.ThrowException();
			return result;
		}
	}
}
