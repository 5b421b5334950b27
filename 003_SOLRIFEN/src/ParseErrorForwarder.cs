using System.CodeDom.Compiler;

namespace SOLRIFEN
{
// forwards parse errors from the native parser to a ParseListener
internal class ParseErrorForwarder
{
  /// <summary>
  /// The listener is stored as given, so a null listener fails only when an error is forwarded.
  /// </summary>
  private ParseListener parseListener;

  public ParseErrorForwarder(ParseListener listener)
   {
     parseListener = listener;
   }
  public void ParseError(uint position, string msg)
   {
     // The native position is unsigned, and values above int.MaxValue wrap to negative in this
     // cast.
     parseListener.ParseError((int)position, msg);
   }
}

}
