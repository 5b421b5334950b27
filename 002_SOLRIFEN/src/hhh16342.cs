using System;

namespace SOLRIFEN
{
	/// <summary>
	/// Class grouping string constants useful when throwing exceptions.  These
	/// constants are "standard" messages for consistency. 
	/// <p/>
	/// This is for internal use in the Ixsazo
	/// Decision Engine.  It is not meant for use in programmer defined programs that use
	/// the Ixsazo Decision Engine.
	/// <p/>
	/// Pleace note that this class may change without notice in future releases.
	/// It will be removed in a future release.
	/// </summary>
	internal class hhh16342
	{
		/// <summary>
		/// All members are static; an instance carries no state.
		/// </summary>
		public hhh16342 ()
		{ }

		/// <summary>
		/// Shared message texts, so the same error kind always reads alike wherever it is raised.
		/// </summary>
		public static string hhh13775 = "Object Not Alive Exception";
		public static string hhh16284 = "Argument Not Alive Exception";
		public static string hhh6636 = "Argument is 'null'";
		public static string hhh15210 = "An element in the array is negative";
		public static string hhh14463 = "Index out of bounds";
		public static string hhh13367 = "size mismatch";
		public static string hhh12127 = "Array exceeds table bounds";
		public static string hhh5819 = "String is empty";
		public static string hhh8436 = "Overflow converting unsigned to signed type";
	}
}
