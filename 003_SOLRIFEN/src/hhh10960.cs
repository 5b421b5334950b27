using System.CodeDom.Compiler;

namespace SOLRIFEN
{
internal class hhh10960
{

  //---------------------------------------------- GetParseErrorCallback -
  public static hcs_CSCallback.ErrorHandler GetParseErrorCallback(ParseListener parseListener)
  {
    hcs_CSCallback.ErrorHandler val;
    ParseErrorForwarder forwarder = new ParseErrorForwarder(parseListener);
    // The delegate keeps the forwarder alive only as long as the delegate itself is referenced.
    val = new hcs_CSCallback.ErrorHandler(forwarder.ParseError);
    return val;
  }
}
}
