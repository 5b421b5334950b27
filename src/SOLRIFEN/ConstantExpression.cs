using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	/// <summary>
	/// An expression whose value is a constant: a number or a label.
	/// </summary>
	[Guid("ad86ef5c-375e-4cb1-8f08-110e427fe24f")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public abstract class ConstantExpression : Expression
	{
	}
}
