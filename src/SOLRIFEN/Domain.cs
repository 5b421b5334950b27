using System.Runtime.InteropServices;
using hcs_CApi;

namespace SOLRIFEN
{
	/// <summary>
	/// A belief network or influence diagram: nodes that are compiled into junction trees.
	/// </summary>
	[Guid("28b62836-ae21-4e95-a209-bd3577ea9835")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class Domain : NetworkModel
	{
		/// <summary>
		/// The equilibrium a propagation establishes; the values are the engine's.
		/// </summary>
		public enum Equilibrium
		{
			H_EQUILIBRIUM_NONE = hcs_CSCallback.hcs_HType.h_equilibrium_t.hhh11188,
			H_EQUILIBRIUM_SUM = hcs_CSCallback.hcs_HType.h_equilibrium_t.hhh12718,
			H_EQUILIBRIUM_MAX = hcs_CSCallback.hcs_HType.h_equilibrium_t.hhh10959,
		}

		/// <summary>
		/// How a propagation incorporates evidence; the values are the engine's.
		/// </summary>
		public enum EvidenceMode
		{
			H_EVIDENCE_MODE_NORMAL = hcs_CSCallback.hcs_HType.h_evidence_mode_t.hhh8094,
			H_EVIDENCE_MODE_FAST_RETRACTION = hcs_CSCallback.hcs_HType.h_evidence_mode_t.hhh16158,
		}

		/// <summary>
		/// Creates a new, empty domain.
		/// </summary>
		public unsafe Domain () : base (hcs_C.h_new_domain ())
		{ }

		/// <summary>
		/// Compiles this domain into its junction trees.
		/// </summary>
		public unsafe void Compile ()
		{
			ExceptionIxsazo.ThrowException (hcs_C.h_domain_compile (GetPointer ()));
		}

		/// <summary>
		/// Returns the junction trees of this compiled domain.
		/// </summary>
		public unsafe JunctionTreeList GetJunctionTrees ()
		{
			return new JunctionTreeList (hcs_C.h_domain_get_first_junction_tree (GetPointer ()));
		}

		internal static hcs_CSCallback.hcs_HType.h_equilibrium_t toC (Equilibrium equilibrium)
		{
			return (hcs_CSCallback.hcs_HType.h_equilibrium_t) equilibrium;
		}

		internal static hcs_CSCallback.hcs_HType.h_evidence_mode_t toC (EvidenceMode mode)
		{
			return (hcs_CSCallback.hcs_HType.h_evidence_mode_t) mode;
		}
	}
}
