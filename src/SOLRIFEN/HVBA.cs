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

		/// <summary>
		/// The COM interface of NodeList.
		/// </summary>
		public interface INodeList
		{
			Node this [int index] { get; set; }
			int IndexOf (Node item, int index);
			int IndexOf (Node item, int index, int count);
			void Reverse ();
		}
	}
}

namespace HVBA
{
	using SOLRIFEN;

	/// <summary>
	/// The COM interface of ExpressionList.
	/// </summary>
	public interface IExpressionList
	{
		Expression this [int index] { get; set; }
		int IndexOf (Expression item, int index);
		int IndexOf (Expression item, int index, int count);
		void Reverse ();
	}

	/// <summary>
	/// The COM interface of JunctionTreeList.
	/// </summary>
	public interface IJunctionTreeList
	{
		JunctionTree this [int index] { get; set; }
		int IndexOf (JunctionTree item, int index);
		int IndexOf (JunctionTree item, int index, int count);
		void Reverse ();
	}
}
