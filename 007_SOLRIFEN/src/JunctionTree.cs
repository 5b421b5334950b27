using System;
using System.Runtime.InteropServices;
namespace SOLRIFEN
{
    /// <summary>
    /// Managed wrapper for one native junction tree, identified through a registered handle.
    /// </summary>
    [Guid("165fb811-acff-ebb5-251a-23806b5139de"), ClassInterface(ClassInterfaceType.AutoDual)]
    public class JunctionTree
    {
        internal hcs_CSCallback.hcs_HObject handle;
        /// <summary>
        /// Every native call goes through here, so each operation on a dead tree throws
        /// ExceptionObjectNotAlive instead of passing a stale pointer.
        /// </summary>
        internal unsafe void* GetPointer()
        {
            if (!handle.IsAlive())
            {
                throw new ExceptionObjectNotAlive();
            }
            return handle.Peek();
        }

        /** @brief Test whether junction tree is alive.
  *
  * This functions returns a boolean indicating whether the junction tree is alive.
  * It is not considered an error to call this function when the underlying
  * junction tree is not alive. Actually the purpose of the function to give users a safe way
  * to test for this fact.
  *
  * @return
  *          @em true if the underlying junction tree is alive, @em false otherwise.
  */
        public bool IsAlive()
        {
            // Reads the liveness flag directly and never throws, unlike GetPointer.
            return handle.IsAlive();
        }

        internal unsafe JunctionTree(void* handle)
        {
            // Registers the wrapper on the native tree so FromPointer can find the same instance
            // again; the handle must be set before GetPointer is called.
            ExceptionIxsazo.ThrowIfNull(handle);
            this.handle = new hcs_CSCallback.hcs_HObject(this, handle);
            hcs_CApi.hcs_C.h_jt_set_backpointer(this.GetPointer(), hcs_CSCallback.hcs_Manager.toUserData(this.handle));
        }
                /// <summary>
                /// Returns the existing wrapper for a handle if there is one, and creates and
                /// registers a new one only when the native side reports index -1. A zero handle
                /// raises the pending native error and otherwise yields null.
                /// </summary>
                internal unsafe static JunctionTree FromPointer(void* handle)
        {
            if (handle == null)
            {
                ExceptionIxsazo.ThrowException();
                return null;
            }
            JunctionTree result;
            result = null;
            int index;
            index = hcs_CApi.hcs_C.h_junction_tree_get_backpointer(handle);
            // An index of -1 means the handle has no wrapper yet; any other value is a registry
            // slot holding one.
            if (index == -1)
            {
                result = new JunctionTree(handle);
            }
            else
            {
                result = (JunctionTree)hcs_CSCallback.hcs_Manager.hcs_GetHObject(index).hcs_GetCSApiObject();
            }
            return result;
        }

        /** @brief Test whether evidence for conditional gaussian continuous variables is propagated.
  *
  * This function returns true iff there is no evidence update pending for conditional gaussian continuous nodes.
  *
  * @return
  *  An indicator for evidence for conditional gaussian continuous variables having been propagated or not.
  */
        public unsafe bool CgEvidenceIsPropagated()
        {
            // CheckBoolean converts the native flag and raises any error the call reported.
            return ExceptionIxsazo.CheckBoolean(hcs_CApi.hcs_C.h_jt_cg_evidence_is_propagated(this.GetPointer()));
        }

        /** @brief Test whether equilibrium is @em sum or @em max.
  *
  * @return
  * @li @ref ExceptionIxsazo.TRUE "true" if @em equilibrium is set to @link Domain.Equilibrium.H_EQUILIBRIUM_SUM H_EQUILIBRIUM_SUM@endlink or @link Domain.Equilibrium.H_EQUILIBRIUM_MAX H_EQUILIBRIUM_MAX@endlink.
  * @li @ref ExceptionIxsazo.FALSE "false" otherwise.
  */
        public unsafe bool EquilibriumIs(Domain.Equilibrium equilibrium)
        {
            // The managed enum is translated to the native value with Domain.toC before the call.
            return ExceptionIxsazo.CheckBoolean(hcs_CApi.hcs_C.h_jt_equilibrium_is(this.GetPointer(), Domain.toC(equilibrium)));
        }

        /** @brief Test whether evidence is propagated.
  *
  * @return
  *  An indicator for evidence having been propagated or not.
  *  This function returns true iff there is no evidence pending for propagation.
  */
        public unsafe bool EvidenceIsPropagated()
        {
            return ExceptionIxsazo.CheckBoolean(hcs_CApi.hcs_C.h_jt_evidence_is_propagated(this.GetPointer()));
        }

        /** @brief Test evidence mode.
  *
  * This function returns true if and only if the evidence mode of the junction tree is equal to @em mode.
  *
  * @param[in] mode
  *  The mode against which the current evidence mode of the junction tree is tested.
  * @return
  * @li @ref ExceptionIxsazo.TRUE "true" if @em mode equals the evidence mode of the target junction tree.
  * @li @ref ExceptionIxsazo.FALSE "false" otherwise.
  */
        public unsafe bool EvidenceModeIs(Domain.EvidenceMode mode)
        {
            // The evidence mode is translated with Domain.toC; the result comes from CheckBoolean
            // like the other predicates.
            return ExceptionIxsazo.CheckBoolean(hcs_CApi.hcs_C.h_jt_evidence_mode_is(this.GetPointer(), Domain.toC(mode)));
        }
        /** @brief Test whether there are evidence pending propagation.
  *
  * This function tests whether there are any loaded or retracted evidence for which the effect is not yet reflected in the potentials of the junction tree.
  * Such propagation can be done either on demand as a result of calls to @link RunInferenceModel::UpdatePotentials UpdatePotentials@endlink resp. @link RunInferenceModel::Propagate Propagate@endlink
  * or when entering or retracting evidence (subject to @link RunInferenceModel::AutoUpdateIsSet AutoUpdateIsSet@endlink) or when executing a query (except for
  * @ref Domain.QueryType. conditionals@endref.
  *
  * @return
  * @li @ref ExceptionIxsazo.TRUE "true" if there is evidence pending propagation.
  * @li @ref ExceptionIxsazo.FALSE "false" otherwise.
  */
        public unsafe bool EvidenceToPropagate()
        {
            return ExceptionIxsazo.CheckBoolean(hcs_CApi.hcs_C.h_jt_evidence_to_propagate(this.GetPointer()));
        }
        /** @brief Iterate over the cliques of the junction tree.
  *
  * This function returns a list of all the cliques of the junction tree.
  * #JunctionTreeList can be iterated using a C# @link JunctionTreeList::GetEnumerator iteration@endlink.
  *
  * @return A list of cliques of the junction tree.
  */
        public unsafe CliqueList GetCliques()
        {
            // Builds a fresh list of cliques on each call; it is not cached.
            return new CliqueList(hcs_CApi.hcs_C.h_jt_get_cliques(this.GetPointer()));
        }
        /** @brief Get the conflict of the loaded evidence for the junction tree.
  *
  * This function returns the conflict of the loaded evidence for the target junction tree.
  *
  * The conflict is defined as @f$-\log P(e)@f$ where $P$ is the real or artificial probability distribution of the clique potentials and e is the loaded evidence.
  * This means that the conflict is the negative of the logarithm of the likelihood of the loaded evidence.
  *
  * The conflict can be used as a measure of how well the evidence fits the model.
  * If the evidence indicate that something really unlikely has happened, the conflict is high.
  * @note A high conflict is also an indication of a problem with the network model.
  *
  * The conflict is computed on demand when this function is called.
  * If evidence has been loaded or removed since the last conflict computation and before the conflict is required,
  * then an extra junction tree propagation in sum mode of the evidence is performed
  * to propagate the new evidence into the clique and separator potentials of the junction tree.
  *
  * Next, the conflict is computed from the normalization constant computed as the sum of the
  * non-normalized floating point junction tree potentials. Specifically, if evidence exists and no
  * propagation is necessary, the conflict for a table potential is the logarithm of the
  * normalization constant computed by the Equilibrium::H_EQUILIBRIUM_SUM equilibrium and otherwise the logarithm
  * of the normalization constant computed by the Equilibrium::H_EQUILIBRIUM_MAX equilibrium is used. If
  * propagation is necessary in the context of conditional Gaussian distributions, a dedicated
  * approach is used to compute the conflict.
  *
  * @note
  *  Underflow is redeemed for by multiplying the resulting
  *  logarithm with a factor @f$ 2^{UF} @f$ rather than simply dividing the
  *  resulting logarithm by @f$ \log(2) @f$. The value of UF can be recovered
  *  using @link SOLRIFEN.Domain::GetUF Domain.prototype.GetUF@endlink.
  *
  * @remark
  *  The current floating point presentation of the conflict does not truly
  *  reflect the quantity @f$ -\log P(e) @f$. It's rather an approximation,
  *  for example the conflict can increase by inserting more evidence.
  *  Compare with the binary presentation of the conflict that is computed with
  *  logarithmically tabulated division operations.
  *
  * @return
  *          Conflict of the loaded, undoubtful evidence or @em -1 if no propagation has been done.
  */
        public unsafe double GetConflict()
        {
            double result;
            // A negative result throws only if the engine has an error pending, so the documented
            // -1 can reach the caller.
            result = hcs_CApi.hcs_C.h_jt_get_conflict(this.GetPointer());
            ExceptionIxsazo.ThrowIfUnderZero(result);
            return result;
        }
        /** @brief Get the root clique of the junction tree.
  *
  * @return
  *          The root clique of the junction tree.
  */
        public unsafe Clique GetRoot()
        {
            // Returns the existing wrapper for the root clique's handle when one exists.
            return Clique.FromPointer(hcs_CApi.hcs_C.h_jt_get_root(this.GetPointer()));
        }
        /** @brief Test whether loader for the indicators for the conditional Gaussian continuous variables is propagated.
  *
  * This function returns true iff there is no evidence update pending for conditional Gaussian continuous nodes
  *
  * @return
  *  An indicator for the likelihood for the conditional Gaussian continuous variables being propagated or not.
  */
        public unsafe bool LikelihoodIsPropagated()
        {
            return ExceptionIxsazo.CheckBoolean(hcs_CApi.hcs_C.h_jt_likelihood_is_propagated(this.GetPointer()));
        }

        /** @brief Execute the Lauritzen-Spiegelhalter or Shafer-Shenoy architecture
  * @param[in] equilibrium
  * @param[in] evidenceMode
  *
  * @par Exceptions:
  * Propagate throws an exception in the following situations:
  * @li if it is called on a junction tree generated by the compile function
  *     in @link RunInferenceModel.PrepareInferenceModel RunInferenceModel::PrepareInferenceModel@endlink,
  * @li hard evidence is loaded at a continuous node,
  * @li evidence is mixed with likelihoods, or
  * @li soft evidence is used when the @link RunInferenceModel.SetEvidenceMode evidence mode@endlink is
  * set to @link Domain.EvidenceMode.H_EVIDENCE_MODE_NORMAL
  * H_EVIDENCE_MODE_NORMAL@endlink.
  */
        public unsafe void Propagate(Domain.Equilibrium equilibrium, Domain.EvidenceMode evidenceMode)
        {
            // The native status code is raised as an exception on failure; nothing is returned.
            ExceptionIxsazo.ThrowException(hcs_CApi.hcs_C.h_jt_propagate(this.GetPointer(), Domain.toC(equilibrium), Domain.toC(evidenceMode)));
        }
        /** @brief Test whether there are tables pending propagation.
  *
  * This function tests whether there are any pending clique or separator tables,
  * i.e. tables that are not yet updated in the direction towards the root of the junction
  * tree, or pending calibration, or pending evidence effect absorption.
  *
  * @return
  * @li @ref ExceptionIxsazo.TRUE "true" if there are tables pending propagation.
  * @li @ref ExceptionIxsazo.FALSE "false" otherwise.
  */
        public unsafe bool TablesToPropagate()
        {
            return ExceptionIxsazo.CheckBoolean(hcs_CApi.hcs_C.h_jt_tables_to_propagate(this.GetPointer()));
        }
        /** @brief Compute the total size.
  *
  * This function returns the total size of the junction tree potentials.
  * The size is the sum of all floating point numbers used to store the
  * junction tree including the space of the floating point numbers.
  * The total size of conditional Gaussian tables/distributions is not accounted for. For this information see  @link JunctionTree::GetTotalCGSize JunctionTree::GetTotalCGSize@endlink.
  *
  * @return
  *          The total size of the junction tree.
  */
        public unsafe int GetTotalSize()
        {
            uint size;
            // The native size is unsigned. The pending error is checked first, then prune converts
            // the size to int.
            size = hcs_CApi.hcs_C.h_jt_get_total_size(this.GetPointer());
            ExceptionIxsazo.ThrowException();
            return Conversion.prune(size);
        }
        /** @brief Compute the total size of conditional Gaussian tables/distributions.
  *
  * This function returns the total size of the junction tree conditional Gaussian potentials.
  * The size is the sum of all floating point needed to store the junction tree.
  * The function below returns the size for the junction tree potentials excluding the conditional Gaussian table/distributions, which can be obtained using JunctionTree::GetTotalCGSize@endlink.
  *
  *
  * @return
  *          The total size of the conditional Gaussian part of the junction tree.
  */
        public unsafe int GetTotalCGSize()
        {
            uint size;
            // Same pattern as GetTotalSize: read the unsigned size, raise any pending error,
            // convert with prune.
            size = hcs_CApi.hcs_C.h_jt_get_total_cg_size(this.GetPointer());
            ExceptionIxsazo.ThrowException();
            return Conversion.prune(size);
        }
    };
};
