/*
 * Keeps fixed message texts, one per error kind, as public static string fields of an internal
 * class. They are neither const nor readonly, so any code in the assembly could reassign one, and
 * every later reader would then see the new text.
 */
using System;

namespace SOLRIFEN
{
    internal class ExceptionMessages
    {
        public static String OBJECT_NOT_ALIVE_EXCEPTION = "Object Not Alive Exception";
        public static String ARGUMENT_NOT_ALIVE_EXCEPTION = "Argument Not Alive Exception";
        public static String ARGUMENT_IS_NULL = "Argument is 'null'";
        public static String NEGATIVE_NUMBER_ERROR = "An element in the array is negative";
        public static String INDEXOUTOFBOUNDS = "Index out of bounds";
        public static String MISMATCH = "size mismatch";
        public static String TABLE_BOUNDS_ERROR = "Array exceeds table bounds";
        public static String STRING_IS_EMPTY = "String is empty";
        public static String UNSIGNED_TYPE_TO_SIGNED_CONVERSION = "Overflow converting unsigned to signed type";
    }
}
