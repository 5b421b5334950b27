/*
 * Adds an InsertClass callback, taking a class name and a ClassCollection, to ParseListener's
 * error callback.
 */
using System;
namespace SOLRIFEN
{
	[System.Runtime.InteropServices.Guid("d94985c3-2f60-21f4-68cd-f231eb69b05a")]
	public interface ClassParseListener : SOLRIFEN.ParseListener
	{
		void InsertClass(string className, ClassCollection cc);
	}
}
