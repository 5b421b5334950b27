namespace SOLRIFEN
{
	/// <summary>
	/// Holds the last exception raised by the library, for scripting clients that cannot catch .NET
	/// exceptions. Every ExceptionIxsazo records itself here, and a check that passes clears it.
	/// The COM list interfaces that the wrappers name as HVBA.X are nested here; those named through
	/// "using HVBA;" sit in the namespace HVBA below.
	/// </summary>
	public static class HVBA
	{
		/// <summary>
		/// The exception raised last, or null after a call that succeeded.
		/// </summary>
		public static ExceptionIxsazo LastException;
	}
}
