using System;
using System.Runtime.InteropServices;

namespace hcs_CApi
{
	/// <summary>
	/// Called by the engine when it deletes an object that carries a backpointer; index is the
	/// backpointer stored with the object.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void DeleteObject(int index);

	/// <summary>
	/// Called by the engine's parsers for each error, with its line, message and the data handle
	/// the caller passed in.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal unsafe delegate void ParseErrorHandler(uint line_number, IntPtr message, void* data);

	/// <summary>
	/// Called by the class parser for a class the collection does not hold yet, with the class
	/// name and the collection and data handles the caller passed in.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal unsafe delegate void GetClassHandler(IntPtr class_name, void* cc_ref, void* data);
}
