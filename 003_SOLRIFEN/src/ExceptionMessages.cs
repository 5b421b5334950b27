/*
 * Gathers the fixed message texts used by the library's exceptions as public static string fields,
 * so callers read them through the class name without creating an instance.
 */
using System;

namespace SOLRIFEN
{
	class ExceptionMessages
	{
		/// <summary>
		/// Has nothing to set up, since every message is static.
		/// </summary>
		public ExceptionMessages()
		{
		}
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
