using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	/// <summary>
	/// Managed wrapper for a native junction tree; each native tree gets at most one wrapper,
	/// tracked through its user data.
	/// </summary>
	[Guid("1766162e-1593-f54f-148e-87799ee70bb4")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class JunctionTree
	{
		internal SOLRIFEN.ManagedPointer pointer;
		/// <summary>
		/// Every native call goes through here, so using a dead tree always throws
		/// ExceptionObjectNotAlive.
		/// </summary>
		internal unsafe void* CPointerPeek()
		{
			if (!IsAlive())
				throw new ExceptionObjectNotAlive();
			return pointer.Peek();
		}
		
		public bool IsAlive() { return pointer.IsAlive(); }
		
		/// <summary>
		/// Registers this wrapper in the native user data so
		/// _internalFromNativePointerBuildIfDoesntExist finds it again.
		/// </summary>
		internal unsafe JunctionTree(void *p)
		{
			ExceptionIxsazo.ThrowIfNull(p);
			this.pointer = new ManagedPointer(this, p);
			SOLRIFEN_API._internalSetUserData(CPointerPeek(), HugPointer.toUserData(this.pointer));
		}
		
		internal static unsafe JunctionTree _internalFromNativePointerBuildIfDoesntExist(void *p)
		{
			// A null pointer means the native call failed; the pending native error is raised
			// before returning null.
			if (p == null)
			{
				ExceptionIxsazo.ThrowException();
				return null;
			}
			
			JunctionTree result = null;
			int userData = SOLRIFEN_API.internalGetUserData(p);
			// A user data value of -1 means no wrapper exists yet; any other value is a handle to
			// the existing one.
			if (userData == -1)
				result = new JunctionTree(p);
			else
				result = (JunctionTree)(HugPointer.toManaged(userData).Target());
			return result;
		}
		
		/// <summary>
		/// Function: hjt_cgEvidenceIsPropagated
		/// Summary: test if CG evidence has been propagated
		/// In:  tree is JunctionTree
		/// Out: evidence_propagated_out is bool
		/// </summary>
		public unsafe bool CgEvidenceIsPropagated()
		{
			// CheckBoolean turns the native result into a bool and raises on an error code.
			return ExceptionIxsazo.CheckBoolean((SOLRIFEN_API.hjt_cgEvidenceIsPropagated(CPointerPeek())));
		}

		/// <summary>
		/// Function: hjt_equilibriumIs
		/// Summary: test propagation equilibrium
		/// In:  tree is JunctionTree
		///     equilibrium is JunctionTreeEquilibrium
		/// Out: answer_out is bool
		/// </summary>
		public unsafe bool EquilibriumIs(Domain.Equilibrium equilibrium)
		{
			return ExceptionIxsazo.CheckBoolean((SOLRIFEN_API.hjt_equilibriumIs(CPointerPeek(), Domain.toC(equilibrium))));
		}

		/// <summary>
		/// Function: hjt_evidenceIsPropagated
		/// Summary: test if evidence has been propagated
		/// In:  tree is JunctionTree
		/// Out: propagated_out is bool
		/// </summary>
		public unsafe bool EvidenceIsPropagated()
		{
			return ExceptionIxsazo.CheckBoolean((SOLRIFEN_API.hjt_evidenceIsPropagated(CPointerPeek())));
		}

		/// <summary>
		/// Function: hjt_evidenceModeIs
		/// Summary: test evidence mode
		/// In:  tree is JunctionTree
		///     mode is JunctionTreeEvidenceMode
		/// Out: answer_out is bool
		/// </summary>
		public unsafe bool EvidenceModeIs(Domain.EvidenceMode mode)
		{
			return ExceptionIxsazo.CheckBoolean((SOLRIFEN_API.hjt_evidenceModeIs(CPointerPeek(), Domain.toC(mode))));
		}

		/// <summary>
		/// Function: hjt_evidenceToPropagate
		/// Summary: test if evidence needs to be propagated
		/// In:  tree is JunctionTree
		/// Out: evidence_to_propagate_out is bool
		/// </summary>
		public unsafe bool EvidenceToPropagate()
		{
			return ExceptionIxsazo.CheckBoolean((SOLRIFEN_API.hjt_evidenceToPropagate(CPointerPeek())));
		}

		/// <summary>
		/// Function: hjt_getCliques
		/// Summary: get list of all cliques
		/// In:  tree is JunctionTree
		/// Out: cliques_out is CliqueList
		/// </summary>
		public unsafe CliqueList GetCliques()
		{
			return new CliqueList((SOLRIFEN_API.hjt_getCliques(CPointerPeek())));
		}

		/// <summary>
		/// Function: hjt_getConflict
		/// Summary: get conflict for current propagated evidence
		/// In:  tree is JunctionTree
		/// Out: conflict_out is double
		/// </summary>
		public unsafe double GetConflict()
		{
			// A negative conflict value signals an error, so valid conflicts are zero or greater.
			double result = (SOLRIFEN_API.hjt_getConflict(CPointerPeek()));
			ExceptionIxsazo.ThrowIfUnderZero(result);
			return result;
		}

		/// <summary>
		/// Function: hjt_getRoot
		/// Summary: get current root clique
		/// In:  tree is JunctionTree
		/// Out: root_out is Clique 
		/// </summary>
		public unsafe Clique GetRoot()
		{
			// The clique factory reuses the existing clique wrapper when there is one.
			return Clique._internalFromNativePointerBuildIfDoesntExist((SOLRIFEN_API.hjt_getRoot(CPointerPeek())));
		}

		/// <summary>
		/// Function: hjt_likelihoodIsPropagated
		/// Summary: test if likelihood has been propagated
		/// In:  tree is JunctionTree
		/// Out: propagated_out is bool
		/// </summary>
		public unsafe bool LikelihoodIsPropagated()
		{
			return ExceptionIxsazo.CheckBoolean((SOLRIFEN_API.hjt_likelihoodIsPropagated(CPointerPeek())));
		}

		/// <summary>
		/// Function: hjt_propagate
		/// Summary: propagate current evidence
		/// In:  tree is JunctionTree
		///     equilibrium is JunctionTreeEquilibrium
		///     evidenceMode is JunctionTreeEvidenceMode
		/// </summary>
		public unsafe void Propagate(Domain.Equilibrium equilibrium, Domain.EvidenceMode evidenceMode)
		{
			// Raises if the native propagation reports an error code.
			ExceptionIxsazo.ThrowException(SOLRIFEN_API.hjt_propagate(CPointerPeek(), Domain.toC(equilibrium), Domain.toC(evidenceMode)));
		}

		/// <summary>
		/// Function: hjt_tablesToPropagate
		/// Summary: test if tables need to be propagated
		/// In:  tree is JunctionTree
		/// Out: tables_to_propagate_out is bool
		/// </summary>
		public unsafe bool TablesToPropagate()
		{
			return ExceptionIxsazo.CheckBoolean((SOLRIFEN_API.hjt_tablesToPropagate(CPointerPeek())));
		}


		/// <summary>
		/// Function: hjt_getTotalCGSize
		/// Summary: get total size of CG tables
		/// In:  tree is JunctionTree
		/// Out: cg_size_out is long
		/// </summary>
		public unsafe int GetTotalCGSize()
		{
			// An unsigned size cannot signal failure, so the native error state is checked before
			// narrowing.
			uint returnBytesRequired = (SOLRIFEN_API.hjt_getTotalCGSize(CPointerPeek()));
			ExceptionIxsazo.ThrowException();
			// Sizes above int.MaxValue go through HugInt.prune, because COM-facing callers see an
			// int.
			return HugInt.prune(returnBytesRequired);
		}

		/// <summary>
		/// Function: hjt_getTotalSize
		/// Summary: get total size of tables
		/// In:  tree is JunctionTree
		/// Out: size_out is long
		/// </summary>
		public unsafe int GetTotalSize()
		{
			// Same pattern as GetTotalCGSize: check the error state first, then narrow the uint to
			// int.
			uint returnBytesRequired = (SOLRIFEN_API.hjt_getTotalSize(CPointerPeek()));
			ExceptionIxsazo.ThrowException();
			return HugInt.prune(returnBytesRequired);
		}

	}
}
