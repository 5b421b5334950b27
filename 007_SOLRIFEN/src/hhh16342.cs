using System;
namespace SOLRIFEN
{
    /// <summary>
    /// Fixed message texts used when raising wrapper exceptions; the fields are static and not
    /// readonly, so assigning to them changes messages globally.
    /// </summary>
    class hhh16342
    {
        public hhh16342()
        {
        }
        public static string hhh13775 = "Object Not Alive Exception";
        public static string hhh16284 = "Argument Not Alive Exception";
        public static string hhh6636 = "Argument is 'null'";
        public static string hhh15210 = "An element in the array is negative";
        public static string hhh14463 = "Index out of bounds";
        public static string hhh13367 = "size mismatch";
        public static string hhh12127 = "Array exceeds table bounds";
        public static string hhh5819 = "String is empty";
        public static string hhh8436 = "Overflow converting unsigned to signed type";
    };
}
