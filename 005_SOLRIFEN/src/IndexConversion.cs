/*
 * Converts indices between int and uint, throwing ExceptionUsage instead of letting a value wrap.
 * For example, -1 or 3000000000 is rejected.
 */
namespace SOLRIFEN 
{
	internal class IndexConversion 
	{
		public static int prune(uint i) {
			if(i > int.MaxValue) { throw new ExceptionUsage(Messages.UnsignedToSignedOverflow); }
			return (int) i;
		}
		/// <summary>
		/// Without this check, a cast of -1 would become 4294967295 and pass later bounds checks as
		/// a huge index.
		/// </summary>
		public static uint prune(int i) {
			if(i < 0) {  throw new ExceptionUsage(Messages.UnsignedToSignedOverflow); }
			return (uint) i;
		}
	}
}
