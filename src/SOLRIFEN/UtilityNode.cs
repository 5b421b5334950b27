using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    /// <summary>
    /// Utility node exposed to COM; its category is always utility and its kind is always discrete.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("21e60c00-d324-5aea-6e04-4e352954aafa")]
    public class UtilityNode : Node
    {
        /// <summary>
        /// Creates a new node in the given model, passing fixed category, kind and subtype values
        /// to the base constructor.
        /// </summary>
        public UtilityNode (NetworkModel belongsTo) : base(belongsTo, hcs_CSCallback.hcs_HType.h_node_category_t.hhh6845, hcs_CSCallback.hcs_HType.h_node_kind_t.hhh5151, hcs_CSCallback.hcs_HType.h_node_subtype_t.hhh5920) { }

        /// <summary>
        /// Wraps an existing native node instead of creating one.
        /// </summary>
        internal unsafe UtilityNode(void* native) : base(native) { }

        public override Category GetCategory()
        {
            return Category.H_CATEGORY_UTILITY;
        }

        public override Kind GetKind()
        {
            return Kind.H_KIND_DISCRETE;
        }

        /// <summary>
        /// Generate the table from the utility expressions and store the computed utility values in the table
        /// </summary>
        public unsafe void GenerateTable()
        {
            SOLRIFEN.ExceptionIxsazo.ThrowException(hcs_CApi.hcs_C.h_node_generate_table(GetPointer()));
        }

        /// <summary>
        /// Returns the expected utility of this utility node.
        /// </summary>
        /// <returns>The expected utility.</returns>
        public unsafe float GetExpectedUtility()
        {
            // The second argument is fixed at 0.
            float utility = hcs_CApi.hcs_C.h_node_get_expected_utility(GetPointer(), 0);
            // A negative result throws only if the engine reports an error; otherwise it is
            // returned.
            SOLRIFEN.ExceptionIxsazo.ThrowIfUnderZero(utility);
            return utility;
        }

        /// <summary>
        /// Returns the variance (uncertainty) of the expected utility. 
        /// </summary>
        /// <returns>The variance of the expected utility.</returns>
        public unsafe float GetVarianceOfUtility()
        {
            float variance = hcs_CApi.hcs_C.h_node_get_variance_of_utility(GetPointer());
            // A variance cannot be negative, so a negative value here can only come from an error.
            SOLRIFEN.ExceptionIxsazo.ThrowIfUnderZero(variance);
            return variance;
        }

        /// <summary>
        /// Returns the minimum value of this Utility Node.
        /// </summary>
        /// <returns>The minimum value of this Utility Node.</returns>
        public unsafe float GetMinUtility()
        {
            float minimum = hcs_CApi.hcs_C.h_node_get_min_utility(GetPointer());
            // The same check applies, so a negative minimum utility is returned unless the engine
            // reports an error.
            SOLRIFEN.ExceptionIxsazo.ThrowIfUnderZero(minimum);
            return minimum;
        }

        /// <summary>
        /// Returns the maximum value of this Utility Node.
        /// </summary>
        /// <returns>The maximum value of this Utility Node.</returns>
        public unsafe float GetMaxUtility()
        {
            float maximum = hcs_CApi.hcs_C.h_node_get_max_utility(GetPointer());
            // Negative maximum values are checked in the same way.
            SOLRIFEN.ExceptionIxsazo.ThrowIfUnderZero(maximum);
            return maximum;
        }

        /// <summary>
        /// Returns a sampled value based on the values in the table of the Utility Node.
        /// </summary>
        /// <returns>A sampled value based on the values in the table of the Utility Node.</returns>
        public unsafe float GetSampledUtility()
        {
            float sample = hcs_CApi.hcs_C.h_node_get_sampled_utility(GetPointer());
            // Negative samples are checked the same way.
            SOLRIFEN.ExceptionIxsazo.ThrowIfUnderZero(sample);
            return sample;
        }
    }
}
