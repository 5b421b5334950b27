/*
 * Turns a ParseListener into the native ErrorHandler delegate. The adapter receives an unsigned
 * position and a message from the native parser. It forwards both to the listener, with the
 * position cast to int.
 */
using HVBA;

namespace SOLRIFEN
{
    internal class ParseListenerAdapter {

        ParseListener p;
        public ParseListenerAdapter(ParseListener listener) {
            p = listener;
        }

        public void ParseError(uint position, string msg) {
            p.ParseError((int)(position), msg);
        }
    
    }

    internal class ParseErrorCallbackFactory {
    
        public static hcs_CSCallback.ErrorHandler GetParseErrorCallback(ParseListener parseListener) {

            ParseListenerAdapter adapter = new ParseListenerAdapter(parseListener);
            
            // The delegate targets the adapter instance, so the listener stays reachable for as
            // long as the delegate does.
            return new hcs_CSCallback.ErrorHandler(adapter.ParseError);
        }
    }
}
