/*
 * Interface for nodes whose states carry numbers: read or set a state's value, map a value to a
 * state index, or query a quantile.
 */
using System;
namespace SOLRIFEN
{
	[System.Runtime.InteropServices.Guid("e31b1e4f-f32c-fd29-60e4-1ae58e2deb7b")]
	public interface NumericDiscreteNode
	{
		int GetStateIndex(double value);
		double GetStateValue(int s);
		void SetStateValue(int s, double v);
		double GetQuantile(double probability);
	}
}
