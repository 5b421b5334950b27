/*
 * Managed wrapper for a utility node. It reports category utility and kind discrete, and it
 * exposes table generation and utility statistics. Each statistic comes from one native call on
 * the node's pointer and goes through ExceptionIxsazo before it is returned.
 */
using System;

namespace SOLRIFEN
{
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("7454d06a-333f-6f63-fa8c-82845ed62350")]
	public class UtilityNode : Node 
	{
		/// <summary>
		/// Creates a node in the given network with fixed native category, sign and kind codes. The
		/// second constructor wraps an existing native handle instead.
		/// </summary>
		internal UtilityNode(NetworkModel belongsTo) : base(belongsTo, hcs_CSCallback.NativeEnums.NodeCategoryCode.Code9, hcs_CSCallback.NativeEnums.SignCode.MinusOne, hcs_CSCallback.NativeEnums.NodeKindCode.Code30) {}
		internal unsafe UtilityNode(void* handle) : base(handle) {}
		public override Node.Category GetCategory() { 
			return Category.H_CATEGORY_UTILITY;
		}
		public override Node.Kind GetKind() { 
			return Kind.H_KIND_DISCRETE;
		}
		/// <summary>
		/// The native status from table generation goes to ExceptionIxsazo.ThrowException.
		/// </summary>
		public unsafe void GenerateTable() {  ExceptionIxsazo.ThrowException(hcs_CApi.hcs_C.h_node_generate_table(GetPointer())); } 
		/// <summary>
		/// Each utility getter passes the native result to ExceptionIxsazo.ThrowIfUnderZero before
		/// returning it. This one also passes a fixed 0 as the call's second argument.
		/// </summary>
		public unsafe double GetExpectedUtility() { double result = hcs_CApi.hcs_C.h_node_get_expected_utility(GetPointer(), 0); ExceptionIxsazo.ThrowIfUnderZero(result); return result; } 
		public unsafe double GetVarianceOfUtility() { double result = hcs_CApi.hcs_C.h_node_get_variance_of_utility(GetPointer()); ExceptionIxsazo.ThrowIfUnderZero(result); return result; } 
		public unsafe double GetMinUtility() { double result = hcs_CApi.hcs_C.h_node_get_min_utility(GetPointer()); ExceptionIxsazo.ThrowIfUnderZero(result); return result; } 
		public unsafe double GetMaxUtility() { double result = hcs_CApi.hcs_C.h_node_get_max_utility(GetPointer()); ExceptionIxsazo.ThrowIfUnderZero(result); return result; } 
		public unsafe double GetSampledUtility() { double result = hcs_CApi.hcs_C.h_node_get_sampled_utility(GetPointer()); ExceptionIxsazo.ThrowIfUnderZero(result); return result; } 
	}
}
