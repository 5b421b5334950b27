/*
 * Adapts a ParseListener to the ErrorHandler delegate. The factory wraps the listener in a
 * forwarder whose ParseError casts the unsigned position to int and passes it and the message on.
 */
#pragma warning disable 1591

namespace SOLRIFEN
{
	using hcs_CSCallback;
	
	
	internal class ParseErrorForwarder
	{
		private ParseListener listener;
		public ParseErrorForwarder(ParseListener parseListener)
		{
			listener=parseListener;
		}
		public void ParseError(uint position,string msg )
		{
			listener.ParseError((int)position,msg);
		}
	}
	
	internal class ParseErrorCallbackFactory
	{
		public static ErrorHandler GetParseErrorCallback(ParseListener parseListener)
		{
			ParseErrorForwarder forwarder=new ParseErrorForwarder(parseListener);
			return new ErrorHandler(forwarder.ParseError);
		}
	}
}
#pragma warning restore 1591
