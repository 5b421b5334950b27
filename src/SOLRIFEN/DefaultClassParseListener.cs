using System;

namespace SOLRIFEN
{
	/// <summary>
	/// Both listener roles are served by one object.
	/// </summary>
	public class DefaultClassParseListener : ClassParseListener, ParseListener {

		/**
		Writes an error message to the standard error stream 
		@param [in]line the line in which the error occurred
		@param [in]msg the message to output
		*/
		public void ParseError(int line, String msg) {
			System.Console.Error.WriteLine("Parse error in line " + line + ": " + msg);
		}

		/// <summary>
		/// Loads the class from a file named after it with ".net" appended, passing this listener
		/// so nested references are resolved the same way.
		/// </summary>
		public void InsertClass(String className, ClassCollection cc) {
			try
			{
				cc.ParseClasses(className + ".net", this);
			} 
			catch(ExceptionIxsazo e)
			{
				System.Console.Error.WriteLine("Parsing failed: " + e.Message);
			}
		}
	}
}
