using System;

namespace SOLRIFEN
{
    /// <summary>
    /// Discrete nodes whose states carry numeric values; state indices run from 0 to size minus 1.
    /// </summary>
    [System.Runtime.InteropServices.Guid("9a38d9fa-68f5-bf27-0b0a-1ae569274106")]
    public interface NumericDiscreteNode
    {
        /// <summary>
        /// Returns the state index of the given numeric state value.
        /// </summary>
        /// <param name="value">The numeric state value for which the state index should be found.</param>
        /// <returns>The state index if the given numeric state value is a member of 
        /// the set of numeric state values of the discrete node; otherwise -1 will be returned.</returns>
        int GetStateIndex(double value);

        /// <summary>
        /// Returns the numeric state value associated with a state index.
        /// </summary>
        /// <param name="s">an int representing the state index whose numeric state value should be found. 
        /// Index values range from 0 to size()-1.</param>
        /// <returns>The numeric state value corresponding to the state index.</returns>
        double GetStateValue(int s);

        /// <summary>
        /// Change the numeric state value of a state.
        /// </summary>
        /// <param name="s">The index of the state to change.</param>
        /// <param name="v">The new numeric state value.</param>
        void SetStateValue(int s, double v);

        /// <summary>
        /// Return a state corresponding to a given probability level. 
        /// That is, GetQuantile will return a state with the property that 
        /// the probability of the states below it equals <code>probability</code> .
        /// </summary>
        /// <param name="probability">Probability value, typically between 0.0 and 1.0</param>
        /// <returns>The calculated state value.</returns>
        double GetQuantile(double probability);
    }
}
