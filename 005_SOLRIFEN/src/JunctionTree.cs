/*
 * Wraps a native junction tree behind a HandleProtectionData. getObject reuses the wrapper
 * recorded in the native object's persistent data, or creates a new one that registers itself, so
 * repeated lookups return the registered wrapper. Each query fetches the native pointer through
 * NativeValue and passes the native result through a check.
 */
using System;
using System.Runtime.InteropServices;

using SOLRIFEN.Internal;
using SOLRIFEN.Native;

namespace SOLRIFEN
{
    /**
     * An instance of this class corresponds to a junction tree.
     * This class allows access to the cliques, which constitute the junction tree.
     * The cliques are accessible by a call to {@link GetCliques}, which returns a
     * list of cliques.
     */

    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("abd131d0-e6e7-d9ba-c2b6-0cb4c28b573b")]
    public class JunctionTree
    {
        /// <summary>
        /// Links this wrapper to its native pointer; both IsAlive and NativeValue read it.
        /// </summary>
        internal HandleProtectionData hpd;
	/// <summary>
	/// Throws ExceptionObjectNotAlive rather than handing out a pointer whose handle is no longer
	/// alive.
	/// </summary>
	internal unsafe void *NativeValue () {
	    if (!hpd.IsAlive())
		throw new ExceptionObjectNotAlive();
	    else
		return hpd.NativeValue();
	}

	public bool IsAlive() {
	    return hpd.IsAlive();
	}
        /// <summary>
        /// A null pointer is rejected first. hpd must be set before the registration call because
        /// NativeValue reads it, and registering it lets getObject find this wrapper later.
        /// </summary>
        internal unsafe JunctionTree(void* nativeValue)
        {
	    ExceptionIxsazo.ThrowIfNull(nativeValue);
            hpd = new HandleProtectionData(this, nativeValue);
	    Ixsazo.ixsazo_jtSetPersistentData(NativeValue(), IxsazoProtect.objectHandle(hpd));
        }

        internal static unsafe JunctionTree getObject(void *nptr)
        {
	    // For a null pointer, ThrowException runs with no argument, and null is returned if that
	    // call does not throw.
	    if (nptr == null) {
		ExceptionIxsazo.ThrowException();
		return null;
	    } else {
		JunctionTree jt = null;
		int ptr = Ixsazo.ixsazo_getPersistentData(nptr);
		// A persistent-data value of -1 means no wrapper is registered yet, so a new one is made
		// and registers itself. Any other value indexes the object table, and the stored object is
		// cast back to JunctionTree.
		if (ptr == -1)
		    jt = new JunctionTree(nptr);
		else
		    jt = (JunctionTree) IxsazoProtect.objectTable(ptr).getObject();
		return jt;
	    }
	}

	public unsafe bool CgEvidenceIsPropagated() {
	    return ExceptionIxsazo.CheckBoolean(Ixsazo.ixsazo_jtCgEvidenceIsPropagated(NativeValue()));
	}

	public unsafe bool EquilibriumIs(Domain.Equilibrium equilibrium) {
	    return ExceptionIxsazo.CheckBoolean(Ixsazo.ixsazo_jtEquilibriumIs(NativeValue(), Domain.toC(equilibrium)));
	}

	public unsafe bool EvidenceIsPropagated() {
	    return ExceptionIxsazo.CheckBoolean(Ixsazo.ixsazo_jtEvidenceIsPropagated(NativeValue()));
	}

	public unsafe bool EvidenceModeIs(Domain.EvidenceMode mode) {
	    return ExceptionIxsazo.CheckBoolean(Ixsazo.ixsazo_jtEvidenceModeIs(NativeValue(), Domain.toC(mode)));
	}

	public unsafe bool EvidenceToPropagate() {
	    return ExceptionIxsazo.CheckBoolean(Ixsazo.ixsazo_jtEvidenceToPropagate(NativeValue()));
	}

	public unsafe CliqueList GetCliques() {
	    return new CliqueList(Ixsazo.ixsazo_jtGetCliques(NativeValue()));
	}

	/// <summary>
	/// Conflict measure of the evidence; a negative value raises only on a native error.
	/// </summary>
	public unsafe double GetConflict() {
	    double rv = Ixsazo.ixsazo_jtGetConflict(NativeValue());

	    ExceptionIxsazo.ThrowIfUnderZero(rv);
	    return rv;
	}

	public unsafe Clique GetRoot() {
	    return Clique.getObject(Ixsazo.ixsazo_jtGetRoot(NativeValue()));
	}

	public unsafe bool LikelihoodIsPropagated() {
	    return ExceptionIxsazo.CheckBoolean(Ixsazo.ixsazo_jtLikelihoodIsPropagated(NativeValue()));
	}

	public unsafe void Propagate(Domain.Equilibrium equilibrium, Domain.EvidenceMode evidenceMode) {
	    ExceptionIxsazo.ThrowException(Ixsazo.ixsazo_jtPropagate(NativeValue(), Domain.toC(equilibrium), Domain.toC(evidenceMode)));
	}

	public unsafe bool TablesToPropagate() {
	    return ExceptionIxsazo.CheckBoolean(Ixsazo.ixsazo_jtTablesToPropagate(NativeValue()));
	}

	public unsafe int GetTotalCGSize() {
	    // The native size is unsigned; the error check runs before Conversion.prune turns it into
	    // an int.
	    uint size = Ixsazo.ixsazo_jtGetTotalCGSize(NativeValue());

	    ExceptionIxsazo.ThrowException();
	    return Conversion.prune(size);
	}

	public unsafe int GetTotalSize() {
	    uint size = Ixsazo.ixsazo_jtGetTotalSize(NativeValue());

	    ExceptionIxsazo.ThrowException();
	    return Conversion.prune(size);
	}
    }
}
