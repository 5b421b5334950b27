/*
 * Adds three enums to the partial hcs_HType class, each explicitly backed by int. Their values sit
 * in separate blocks: 100 to 107, 20 to 21, and 10 to 12.
 */
namespace hcs_CSCallback
{
    static partial class hcs_HType
    {
        /// <summary>
        /// The eight values run from 100 to 107 without gaps.
        /// </summary>
        public enum h_triangulation_method_t : int
        {
            hhh11868 = 100,
            hhh14760 = 101,
            hhh15779 = 102,
            hhh5891 = 103,
            hhh16704 = 104,
            hhh15459 = 105,
            hhh6937 = 106,
            hhh13497 = 107,
        }

        public enum h_evidence_mode_t : int
        {
            hhh8094 = 20,
            hhh16158 = 21,
        }

        public enum h_equilibrium_t : int
        {
            hhh11188 = 10,
            hhh12718 = 11,
            hhh10959 = 12,
        }
    }
}
