/*
 * Converts between int and uint in both directions. It throws ExceptionUsage, with the same
 * message in both cases, whenever the value does not fit the target type.
 */
using System;

namespace SOLRIFEN
{
    class Conversion
    {
        public static int prune(uint i)
        {
            if (i > Int32.MaxValue)
            {
                throw new ExceptionUsage(Messages.UnsignedToSignedOverflow);
            }
            return (int)i;
        }

        /// <summary>
        /// Example: -1 throws here rather than wrapping around to 4294967295.
        /// </summary>
        public static uint prune(int i)
        {
            if (i < 0)
            {
                throw new ExceptionUsage(Messages.UnsignedToSignedOverflow);
            }
            return (uint)i;
        }
    }
}
