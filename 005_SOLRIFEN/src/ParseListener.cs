/*
 * Callback a parser reports errors through, with a position and message.
 */
using System;
namespace SOLRIFEN 
{
	[System.Runtime.InteropServices.Guid("b37588c9-8a0e-17f8-3d9f-6e563e7505ac")]
	public interface ParseListener 
	{
		void ParseError(int position, string msg);
	}
}
