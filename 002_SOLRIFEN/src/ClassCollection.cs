namespace SOLRIFEN
{
	/// <summary>
	/// A collection of classes, the unit the class parser reads into.
	/// </summary>
	public class ClassCollection
	{
	}
}
