/*
 * Fixed message texts, one per error condition, held as public static string fields of an internal
 * class so that code in the assembly can share the same wording.
 */
using System;
namespace SOLRIFEN
{
    class Messages
    {
        /// <summary>
        /// The constructor is empty, and every field is static, so an instance carries no data of
        /// its own.
        /// </summary>
        public Messages()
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
    };
}
