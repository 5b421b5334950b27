/*
 * Wraps a parse listener in a forwarder and returns its ParseError method as the native
 * error-handler delegate.
 */
using System.CodeDom.Compiler;

namespace SOLRIFEN
{
internal class ParseErrorCallbackFactory
{

  public static hcs_CSCallback.ErrorHandler GetParseErrorCallback(ParseListener parseListener)
  {
    ParseErrorForwarder forwarder = new ParseErrorForwarder(parseListener);
    return new hcs_CSCallback.ErrorHandler(forwarder.ParseError);
  }
}
}
