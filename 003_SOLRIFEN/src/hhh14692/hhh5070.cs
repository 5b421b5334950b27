namespace hhh14692
{
    static partial class hhh5070
    {
        /// <summary>
        /// Values run from 100 to 107 with no gaps.
        /// </summary>
        public enum hhh15593 : int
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

        /// <summary>
        /// Values run from 20 to 21.
        /// </summary>
        public enum hhh14602 : int
        {
            hhh8094 = 20,
            hhh16158 = 21,
        }

        /// <summary>
        /// Values run from 10 to 12.
        /// </summary>
        public enum hhh16613 : int
        {
            hhh11188 = 10,
            hhh12718 = 11,
            hhh10959 = 12,
        }
    }
}
