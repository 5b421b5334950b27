using System.CodeDom.Compiler;

namespace SOLRIFEN
{
internal class hhh10960
{

  //---------------------------------------------- GetParseErrorCallback -
  public static hhh14692.hhh5806 GetParseErrorCallback(ParseListener parseListener)
  {
    hhh14692.hhh5806 val;
    ParseErrorForwarder forwarder = new ParseErrorForwarder(parseListener);
    // The delegate keeps the forwarder alive only as long as the delegate itself is referenced.
    val = new hhh14692.hhh5806(forwarder.ParseError);
    return val;
  }
}
}
