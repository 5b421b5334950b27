using System;

namespace SOLRIFEN
{
    /// <summary>
    /// Listener for class parsing, adding a callback for each class parsed successfully to the
    /// error callback it inherits.
    /// </summary>
    [System.Runtime.InteropServices.Guid("a3e67f45-e539-6b87-4442-b948b01d60cf")]
    public interface ClassParseListener : ParseListener
    {
        /// <summary>
        /// This method is called when a class has been successfully parsed. 
        /// Unless specified otherwise, the ClassCollection containing the parsed class is supplied.
        /// </summary>
        void InsertClass(string className, ClassCollection cc);
    }
}
