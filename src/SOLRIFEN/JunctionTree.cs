/*
 * Wraps a native junction tree pointer in a managed object and forwards each query or propagation
 * to the native engine. Every call first goes through GetPointer, which checks the shared handle,
 * and results are passed to ExceptionIxsazo helpers so native error status becomes an exception.
 * FromPointer keeps a single wrapper per native tree through the backpointer the constructor
 * registers.
 */
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	/// <summary>
	/// A junction tree is the result of compiling a <code>Domain</code> (or a flat <code>Network</code>).
	/// <p/>
	/// Using a junction tree, novel evidence can be propagated by calling the inherited <code>Propagate</code> method.
	/// <p/>
	/// Inspection of the junction tree can be done via the methods <code>GetCliques</code>, <code>GetRoot</code>,
	/// <code>GetTotalSize</code>, and <code>GetTotalCGSize</code>.
	/// <p/>
	/// A new junction tree is created by using the class <code>Domain.NetworkCompiler</code> or <code>Network.compile</code>.
	/// </summary>
	[GuidAttribute("2ebad507-50d6-4f6e-0b4c-817e309ad51f")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class JunctionTree
	{
		/// <summary>
		/// Holds the native pointer; once it is no longer alive, GetPointer throws
		/// ExceptionObjectNotAlive instead of handing out the pointer.
		/// </summary>
		internal hcs_CSCallback.hcs_HObject handle;

		internal unsafe void* GetPointer ()
		{
			if (!handle.IsAlive ())
				throw new ExceptionObjectNotAlive ();
			return handle.Peek ();
		}

		public bool IsAlive ()
		{
			return handle.IsAlive ();
		}

		internal unsafe JunctionTree (void* ptr)
		{
			ExceptionIxsazo.ThrowIfNull (ptr);
			handle = new hcs_CSCallback.hcs_HObject (this, ptr);
			// Registers the handle as the native object's backpointer, passing
			// hcs_Manager.deleteObject along with it, so FromPointer can find this wrapper later
			// instead of building another.
			hcs_CApi.hcs_C.h_jt_set_backpointer (GetPointer (), hcs_CSCallback.hcs_Manager.toUserData (handle), hcs_CSCallback.hcs_Manager.deleteObject);
		}

		internal static unsafe JunctionTree FromPointer (void* ptr)
		{
			// A null pointer means the native call failed; ThrowException raises the pending
			// error, and null is returned only if that call does not throw.
			if (ptr == null) {
				ExceptionIxsazo.ThrowException ();
				return null;
			}

			// An index of -1 means no wrapper is registered yet, so a new one is built. Any other
			// index picks the existing wrapper from hcs_Manager.
			int index = hcs_CApi.hcs_C.h_junction_tree_get_backpointer (ptr);
			if (index == -1)
				return new JunctionTree (ptr);
			return (JunctionTree) hcs_CSCallback.hcs_Manager.hcs_GetHObject (index).hcs_GetCSApiObject ();
		}

		public unsafe bool CgEvidenceIsPropagated ()
		{
			return ExceptionIxsazo.CheckBoolean (hcs_CApi.hcs_C.h_jt_cg_evidence_is_propagated (GetPointer ()));
		}

		public unsafe bool EquilibriumIs (Domain.Equilibrium equilibrium)
		{
			return ExceptionIxsazo.CheckBoolean (hcs_CApi.hcs_C.h_jt_equilibrium_is (GetPointer (), Domain.toC (equilibrium
				)));
		}

		public unsafe bool EvidenceIsPropagated ()
		{
			return ExceptionIxsazo.CheckBoolean (hcs_CApi.hcs_C.h_jt_evidence_is_propagated (GetPointer ()));
		}

		public unsafe bool EvidenceModeIs (Domain.EvidenceMode mode)
		{
			return ExceptionIxsazo.CheckBoolean (hcs_CApi.hcs_C.h_jt_evidence_mode_is (GetPointer (), Domain.toC (mode)));
		}

		public unsafe bool EvidenceToPropagate ()
		{
			return ExceptionIxsazo.CheckBoolean (hcs_CApi.hcs_C.h_jt_evidence_to_propagate (GetPointer ()));
		}

		public unsafe CliqueList GetCliques ()
		{
			return new CliqueList (hcs_CApi.hcs_C.h_jt_get_cliques (GetPointer ()));
		}

		public unsafe double GetConflict ()
		{
			double result = hcs_CApi.hcs_C.h_jt_get_conflict (GetPointer ());
			// A negative result is sent to ThrowIfUnderZero; only a non-negative conflict value is
			// returned.
			ExceptionIxsazo.ThrowIfUnderZero (result);
			return result;
		}

		public unsafe Clique GetRoot ()
		{
			return Clique.FromPointer (hcs_CApi.hcs_C.h_jt_get_root (GetPointer ()));
		}

		public unsafe bool LikelihoodIsPropagated ()
		{
			return ExceptionIxsazo.CheckBoolean (hcs_CApi.hcs_C.h_jt_likelihood_is_propagated (GetPointer ()));
		}

		public unsafe void Propagate (Domain.Equilibrium equilibrium, Domain.EvidenceMode evidenceMode)
		{
			ExceptionIxsazo.ThrowException (hcs_CApi.hcs_C.h_jt_propagate (GetPointer (), Domain.toC (equilibrium),
				Domain.toC (evidenceMode)));
		}

		public unsafe bool TablesToPropagate ()
		{
			return ExceptionIxsazo.CheckBoolean (hcs_CApi.hcs_C.h_jt_tables_to_propagate (GetPointer ()));
		}

		public unsafe int GetTotalCGSize ()
		{
			// The native size is unsigned. Error status is checked first, then prune converts the
			// value to int.
			uint size = hcs_CApi.hcs_C.h_jt_get_total_cg_size (GetPointer ());
			ExceptionIxsazo.ThrowException ();
			return Conversion.prune (size);
		}

		public unsafe int GetTotalSize ()
		{
			uint size = hcs_CApi.hcs_C.h_jt_get_total_size (GetPointer ());
			ExceptionIxsazo.ThrowException ();
			return Conversion.prune (size);
		}
	}
}
