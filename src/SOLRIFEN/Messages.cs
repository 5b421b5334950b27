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
	internal class Messages
	{
		/// <summary>
		/// All members are static; an instance carries no state.
		/// </summary>
		public Messages ()
		{ }

		/// <summary>
		/// Shared message texts, so the same error kind always reads alike wherever it is raised.
		/// </summary>
		public static string ObjectNotAlive = "Object Not Alive Exception";
		public static string ArgumentNotAlive = "Argument Not Alive Exception";
		public static string ArgumentIsNull = "Argument is 'null'";
		public static string NegativeArrayElement = "An element in the array is negative";
		public static string IndexOutOfBounds = "Index out of bounds";
		public static string SizeMismatch = "size mismatch";
		public static string ArrayExceedsTableBounds = "Array exceeds table bounds";
		public static string StringIsEmpty = "String is empty";
		public static string UnsignedToSignedOverflow = "Overflow converting unsigned to signed type";
	}
}
