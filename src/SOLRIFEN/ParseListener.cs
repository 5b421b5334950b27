using System;

namespace SOLRIFEN
{
    /// <summary>
    /// Receives parse errors, each identified by its position in the input stream and a message.
    /// </summary>
    [System.Runtime.InteropServices.Guid("aaa0ab7c-b32b-a6f9-68fa-fb015ee5d33c")]
    public interface ParseListener
    {
        /// <summary>
        /// This method is called when a parsing error is encountered.
        /// </summary>
        /// <param name="position">the position in the input stream where the error occured.</param>
        /// <param name="msg">a string holding an error message, identifying the nature of the error.</param>
        void ParseError(int position, string msg);
    }
}
