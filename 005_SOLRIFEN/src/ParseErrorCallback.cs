/*
 * Adapts a ParseListener to the ErrorHandler delegate type. The factory wraps the listener in an
 * adapter, and the adapter's ParseError forwards each error with its unsigned position cast to
 * int.
 */
namespace SOLRIFEN
{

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

	internal class ParseErrorCallbackFactory
	{
		public static SOLRIFEN.hcs_CSCallback.ErrorHandler GetParseErrorCallback(ParseListener parseListener)
		{
			ExpressionParserListener adapter = new ExpressionParserListener(parseListener);
			return new SOLRIFEN.hcs_CSCallback.ErrorHandler(adapter.ParseError);
		}
	}

}
