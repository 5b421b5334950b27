/*
 * Holds integer codes that mirror values on the native side, grouped by what they classify, plus a
 * MessageHandler delegate taking text and an untyped data pointer. The member names only restate
 * each number, so the numeric values are what must match. For example, UtilityNode passes
 * NodeCategoryCode.Code9, SignCode.MinusOne and NodeKindCode.Code30.
 */
namespace hcs_CSCallback
{
	internal unsafe delegate void MessageHandler(string text, void* data);

	internal static class NativeEnums
	{
		/// <summary>
		/// Numbers repeat across enums, such as LinkCode 20 and SubtypeCode 20, so a raw value
		/// means something only together with its enum type.
		/// </summary>
		public enum LinkCode  { Code20 = 20, Code21 = 21 }
		public enum SubtypeCode  { Code15 = 15, Code16 = 16, Code17 = 17, Code18 = 18, Code19 = 19, Code20 = 20 }
		/// <summary>
		/// Contiguous from 60 to 118, giving 59 members, one per numeric value.
		/// </summary>
		public enum OperatorCode   { Code60 = 60, Code61 = 61, Code62 = 62, Code63 = 63, Code64 = 64, Code65 = 65, Code66 = 66, Code67 = 67, Code68 = 68, Code69 = 69, Code70 = 70, Code71 = 71, Code72 = 72, Code73 = 73, Code74 = 74, Code75 = 75, Code76 = 76, Code77 = 77, Code78 = 78, Code79 = 79, Code80 = 80, Code81 = 81, Code82 = 82, Code83 = 83, Code84 = 84, Code85 = 85, Code86 = 86, Code87 = 87, Code88 = 88, Code89 = 89, Code90 = 90, Code91 = 91, Code92 = 92, Code93 = 93, Code94 = 94, Code95 = 95, Code96 = 96, Code97 = 97, Code98 = 98, Code99 = 99, Code100 = 100, Code101 = 101, Code102 = 102, Code103 = 103, Code104 = 104, Code105 = 105, Code106 = 106, Code107 = 107, Code108 = 108, Code109 = 109, Code110 = 110, Code111 = 111, Code112 = 112, Code113 = 113, Code114 = 114, Code115 = 115, Code116 = 116, Code117 = 117, Code118 = 118 }
		/// <summary>
		/// Its range 100 to 107 overlaps OperatorCode's numbers but is a separate type.
		/// </summary>
		public enum TriangulationCode  { Code100 = 100, Code101 = 101, Code102 = 102, Code103 = 103, Code104 = 104, Code105 = 105, Code106 = 106, Code107 = 107 }
		/// <summary>
		/// ErrorCode and StatusCode share the same contiguous range, 0 to 47, with 48 members each.
		/// </summary>
		public enum ErrorCode   { Code0 = 0, Code1 = 1, Code2 = 2, Code3 = 3, Code4 = 4, Code5 = 5, Code6 = 6, Code7 = 7, Code8 = 8, Code9 = 9, Code10 = 10, Code11 = 11, Code12 = 12, Code13 = 13, Code14 = 14, Code15 = 15, Code16 = 16, Code17 = 17, Code18 = 18, Code19 = 19, Code20 = 20, Code21 = 21, Code22 = 22, Code23 = 23, Code24 = 24, Code25 = 25, Code26 = 26, Code27 = 27, Code28 = 28, Code29 = 29, Code30 = 30, Code31 = 31, Code32 = 32, Code33 = 33, Code34 = 34, Code35 = 35, Code36 = 36, Code37 = 37, Code38 = 38, Code39 = 39, Code40 = 40, Code41 = 41, Code42 = 42, Code43 = 43, Code44 = 44, Code45 = 45, Code46 = 46, Code47 = 47 }
		public enum StatusCode   { Code0 = 0, Code1 = 1, Code2 = 2, Code3 = 3, Code4 = 4, Code5 = 5, Code6 = 6, Code7 = 7, Code8 = 8, Code9 = 9, Code10 = 10, Code11 = 11, Code12 = 12, Code13 = 13, Code14 = 14, Code15 = 15, Code16 = 16, Code17 = 17, Code18 = 18, Code19 = 19, Code20 = 20, Code21 = 21, Code22 = 22, Code23 = 23, Code24 = 24, Code25 = 25, Code26 = 26, Code27 = 27, Code28 = 28, Code29 = 29, Code30 = 30, Code31 = 31, Code32 = 32, Code33 = 33, Code34 = 34, Code35 = 35, Code36 = 36, Code37 = 37, Code38 = 38, Code39 = 39, Code40 = 40, Code41 = 41, Code42 = 42, Code43 = 43, Code44 = 44, Code45 = 45, Code46 = 46, Code47 = 47 }
		public enum NodeKindCode  { Code30 = 30, Code31 = 31, Code32 = 32, Code33 = 33, Code34 = 34 }
		/// <summary>
		/// MinusOne and Unset are both -1, so they compare equal, and a stored -1 cannot tell them
		/// apart.
		/// </summary>
		public enum SignCode { MinusTwo = -2, MinusOne = -1, Unset = -1, Zero = 0, One = 1}
		/// <summary>
		/// Error is -1, the only negative category; the others run from 5 to 9.
		/// </summary>
		public enum NodeCategoryCode { Error = -1, Code5 = 5, Code6 = 6, Code7 = 7, Code8 = 8, Code9 = 9 }
		public enum ModelCode  { Code10 = 10, Code11 = 11, Code12 = 12 }
	}
}
