namespace SOLRIFEN
{

	/// <summary>
	/// Adapts native parse-error callbacks to a ParseListener, converting the unsigned position to
	/// int.
	/// </summary>
	internal class ExpressionParserListener
	{
		private ParseListener listener;

		public ExpressionParserListener(ParseListener parseListener)
		{
			listener = parseListener;
		}

		public void ParseError(uint position, string msg)
		{
			listener.ParseError((int)position, msg);
		}
	}

	internal class hhh10960
	{
		/// <summary>
		/// The delegate returned keeps the adapter object reachable through its target.
		/// </summary>
		public static SOLRIFEN.hhh14692.hhh5806 GetParseErrorCallback(ParseListener parseListener)
		{
			SOLRIFEN.hhh14692.hhh5806 res;
			ExpressionParserListener @object = new ExpressionParserListener(parseListener);
			res = new SOLRIFEN.hhh14692.hhh5806(@object.ParseError);
			return res;
		}
	}

}
