using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	/// <summary>
	/// A function node is a deterministic node that contains an instance of the deterministic function
	/// calculus. It is possible to evaluate this expression without adding any evidence.
	/// <p/>
	/// The function may contain references to Boolean, label, or interval discrete nodes
	/// (see <see cref="BooleanDCNode"/>, <see cref="LabelledDCNode"/>, and <see cref="IntervalDCNode"/>).
	/// That is, the function is a function of discrete variables. In a compiled network, the value of a function
	/// node can be retrieved from the junction tree using the method <see cref="GetValue"/> or <see
	/// cref="GetPredictedValue"/>. These methods may also be used in uncompiled networks. For interval nodes
	/// we need the sampled value, which is returned by the <see cref="GetSampledValue"/> method.
	/// </summary>
	[GuidAttribute("8ba9a045-cea7-921f-0506-5dd7337ce2d5")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class FunctionNode : Node
	{
		/// <summary>
		/// Creates a new node in the given model; the three constants select the native category,
		/// kind and subtype.
		/// </summary>
		public FunctionNode (NetworkModel belongsTo) : base (belongsTo, hcs_CSCallback.hcs_HType.h_node_category_t.hhh12688,
			hcs_CSCallback.hcs_HType.h_node_kind_t.hhh5151, hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh5920)
		{ }

		/// <summary>
		/// Wraps an existing native node without creating a new one.
		/// </summary>
		internal unsafe FunctionNode (void* ptr) : base (ptr)
		{ }

		public override Node.Category GetCategory ()
		{
			return Node.Category.H_CATEGORY_FUNCTION;
		}

		public override Node.Kind GetKind ()
		{
			return Node.Kind.H_KIND_OTHER;
		}

		/// <summary>
		/// The native call gives no error value, so the pending engine error is checked afterwards
		/// instead.
		/// </summary>
		public unsafe double GetValue ()
		{
			double result = hcs_CApi.hcs_C.h_node_get_value (GetPointer ());
			ExceptionIxsazo.ThrowException ();
			return result;
		}

		/// <summary>
		/// A negative result raises the pending engine error; prune converts the time step to the
		/// native unsigned form.
		/// </summary>
		public unsafe double GetPredictedValue (int time)
		{
			double result = hcs_CApi.hcs_C.h_node_get_predicted_value (GetPointer (), Conversion.prune (time));
			ExceptionIxsazo.ThrowIfUnderZero (result);
			return result;
		}

		/// <summary>
		/// Returns the sampled value that interval parents need; pending engine errors are raised
		/// after the call.
		/// </summary>
		public unsafe double GetSampledValue ()
		{
			double result = hcs_CApi.hcs_C.h_node_get_sampled_value (GetPointer ());
			ExceptionIxsazo.ThrowException ();
			return result;
		}
	}
}
