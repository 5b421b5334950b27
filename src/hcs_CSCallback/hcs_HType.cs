/*
 * Declares int-backed enums in the partial hcs_HType class, each with its own numeric block: node
 * kinds -2 to 1, categories -1 and 5 to 9, subtypes 30 to 34, edge constraints 15 to 20, operators
 * 60 to 118, and errors and statuses 0 to 47. The members only name these numbers. UtilityNode's
 * constructor, for one, passes a category, a kind and a subtype member to Node.
 */
namespace hcs_CSCallback
{
    static partial class hcs_HType
    {
        /// <summary>
        /// No base type is given, so the underlying type is int, the same as the enums declared
        /// with an explicit int base in the other part of hcs_HType.
        /// </summary>
        public enum h_node_kind_t
        {
            hhh12194 = -2,
            /// <summary>
            /// This member and the next both have the value -1, so they compare equal, and ToString
            /// or Enum.GetName on -1 may return either name. UtilityNode passes hhh5151.
            /// </summary>
            hhh5151 = -1,
            hhh14752 = -1,
            hhh6923 = 0,
            hhh13121 = 1,
        }

        public enum h_node_category_t
        {
            /// <summary>
            /// The values skip 0 to 4. Casting any of those ints gives a value with no member name,
            /// and default(h_node_category_t), which is 0, is such a value.
            /// </summary>
            hhh5028 = -1,
            hhh12688 = 5,
            hhh16026 = 6,
            hhh9860 = 7,
            hhh17085 = 8,
            hhh6845 = 9,
        }

        public enum h_node_subtype_t
        {
            /// <summary>
            /// Subtype values start at 30, and UtilityNode's constructor passes this first member.
            /// </summary>
            hhh5920 = 30,
            hhh17218 = 31,
            hhh7144 = 32,
            hhh7918 = 33,
            hhh16116 = 34,
        }

        public enum h_edge_constraint_t
        {
            /// <summary>
            /// The values 15 to 20 coincide numerically with some h_error_t members, but the types
            /// differ, so mixing them needs an explicit cast.
            /// </summary>
            hhh16859 = 15,
            hhh10236 = 16,
            hhh14013 = 17,
            hhh8316 = 18,
            hhh15566 = 19,
            hhh11947 = 20,
        }

        /// <summary>
        /// Values run from 60 to 118 without gaps.
        /// </summary>
        public enum h_operator_t
        {
            /// <summary>
            /// C# does not check enum ranges, so an int outside 60 to 118 cast to h_operator_t is
            /// accepted and has no name. Enum.IsDefined can test for that case.
            /// </summary>
            hhh17049 = 60,
            hhh10342 = 61,
            hhh7577 = 62,
            hhh16657 = 63,
            hhh15061 = 64,
            hhh7962 = 65,
            hhh16300 = 66,
            hhh10663 = 67,
            hhh12706 = 68,
            hhh10334 = 69,
            hhh7603 = 70,
            hhh16310 = 71,
            hhh14669 = 72,
            hhh14910 = 73,
            hhh6160 = 74,
            hhh14074 = 75,
            hhh11050 = 76,
            hhh5397 = 77,
            hhh16348 = 78,
            hhh17253 = 79,
            hhh12463 = 80,
            hhh16347 = 81,
            hhh7252 = 82,
            hhh8872 = 83,
            hhh13029 = 84,
            hhh16546 = 85,
            hhh15771 = 86,
            hhh13024 = 87,
            hhh15025 = 88,
            hhh8019 = 89,
            hhh12801 = 90,
            hhh5412 = 91,
            hhh10146 = 92,
            hhh11160 = 93,
            hhh8978 = 94,
            hhh12396 = 95,
            hhh11280 = 96,
            hhh16537 = 97,
            hhh16511 = 98,
            hhh16166 = 99,
            hhh5528 = 100,
            hhh7561 = 101,
            hhh7086 = 102,
            hhh7291 = 103,
            hhh14100 = 104,
            hhh11918 = 105,
            hhh9011 = 106,
            hhh5894 = 107,
            hhh6556 = 108,
            hhh8238 = 109,
            hhh13086 = 110,
            hhh9647 = 111,
            hhh12292 = 112,
            hhh15080 = 113,
            hhh5279 = 114,
            hhh11944 = 115,
            hhh9537 = 116,
            hhh15984 = 117,
            hhh15013 = 118,
        }

        public enum h_error_t
        {
            /// <summary>
            /// Value 0 is the default for this enum, so an unassigned h_error_t field or
            /// default(h_error_t) equals hhh8204.
            /// </summary>
            hhh8204 = 0,
            hhh7197 = 1,
            hhh15682 = 2,
            hhh15078 = 3,
            hhh12156 = 4,
            hhh10623 = 5,
            hhh11265 = 6,
            hhh8919 = 7,
            hhh10888 = 8,
            hhh8282 = 9,
            hhh5374 = 10,
            hhh10094 = 11,
            hhh6357 = 12,
            hhh17128 = 13,
            hhh8852 = 14,
            hhh15895 = 15,
            hhh7846 = 16,
            hhh9689 = 17,
            hhh15815 = 18,
            hhh14605 = 19,
            hhh8753 = 20,
            hhh14438 = 21,
            hhh8694 = 22,
            hhh5467 = 23,
            hhh8476 = 24,
            hhh9771 = 25,
            hhh16184 = 26,
            hhh13876 = 27,
            hhh12979 = 28,
            hhh9916 = 29,
            hhh13654 = 30,
            hhh8796 = 31,
            hhh5591 = 32,
            hhh13812 = 33,
            hhh15607 = 34,
            hhh15866 = 35,
            hhh16402 = 36,
            hhh12073 = 37,
            hhh12772 = 38,
            hhh6208 = 39,
            hhh9434 = 40,
            hhh14468 = 41,
            hhh8194 = 42,
            hhh7618 = 43,
            hhh7040 = 44,
            hhh7570 = 45,
            hhh15422 = 46,
            /// <summary>
            /// Both this enum and h_status_t end at 47, so each has 48 members counting up from 0.
            /// </summary>
            hhh5532 = 47,
        }

        /// <summary>
        /// Uses the same names and values as h_error_t, so conversions between the two keep each
        /// number unchanged.
        /// </summary>
        public enum h_status_t
        {
            /// <summary>
            /// Because the numbers match, an explicit cast keeps the name. For example,
            /// (h_status_t)h_error_t.hhh8919 gives h_status_t.hhh8919, with the value 7.
            /// </summary>
            hhh8204 = 0,
            hhh7197 = 1,
            hhh15682 = 2,
            hhh15078 = 3,
            hhh12156 = 4,
            hhh10623 = 5,
            hhh11265 = 6,
            hhh8919 = 7,
            hhh10888 = 8,
            hhh8282 = 9,
            hhh5374 = 10,
            hhh10094 = 11,
            hhh6357 = 12,
            hhh17128 = 13,
            hhh8852 = 14,
            hhh15895 = 15,
            hhh7846 = 16,
            hhh9689 = 17,
            hhh15815 = 18,
            hhh14605 = 19,
            hhh8753 = 20,
            hhh14438 = 21,
            hhh8694 = 22,
            hhh5467 = 23,
            hhh8476 = 24,
            hhh9771 = 25,
            hhh16184 = 26,
            hhh13876 = 27,
            hhh12979 = 28,
            hhh9916 = 29,
            hhh13654 = 30,
            hhh8796 = 31,
            hhh5591 = 32,
            hhh13812 = 33,
            hhh15607 = 34,
            hhh15866 = 35,
            hhh16402 = 36,
            hhh12073 = 37,
            hhh12772 = 38,
            hhh6208 = 39,
            hhh9434 = 40,
            hhh14468 = 41,
            hhh8194 = 42,
            hhh7618 = 43,
            hhh7040 = 44,
            hhh7570 = 45,
            hhh15422 = 46,
            hhh5532 = 47,
        }
    }
}
