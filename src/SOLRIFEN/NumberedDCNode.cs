#pragma warning disable 1591

namespace SOLRIFEN
{
	using hcs_CApi;
	using hcs_CSCallback;
	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Chance node with ordered states, each assigned a real number.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual),Guid("e2d5acd8-dc0f-f376-862c-0ade573c12b9")]
	public class NumberedDCNode: DiscreteChanceNode,NumericDiscreteNode
	{
		/// <summary>
		/// Creates a new node in the model with the numbered subtype flag, so that its states carry
		/// real values.
		/// </summary>
		public NumberedDCNode(NetworkModel belongsTo):base(belongsTo,hcs_HType.h_node_subtype_t.hhh7144)
		{}
		
		/// <summary>
		/// Reuses the existing node's handle with the numbered subtype.
		/// </summary>
		internal NumberedDCNode(DiscreteNode node):base(node.handle,hcs_HType.h_node_subtype_t.hhh7144)
		{}
		
		
		/// <summary>
		/// Wraps a node pointer that already exists in the engine.
		/// </summary>
		internal unsafe NumberedDCNode(void* pointer):base(pointer){}
		
		/// <summary>
		/// Returns the index of the state with a particular numerical value. This method is similar to the <a href="#GetStateIndex">GetStateIndex</a> method in <a href="DiscreteNode.html">DiscreteNode</a>, but it takes the value of the state as an argument instead of the label of the state. 
		/// </summary>
		/// <param name="value">A numerical value.</param>
		/// <returns>The number of the state with the given value or -1, if no state has the given value.</returns>
		public unsafe int GetStateIndex(double value)
		{int index=hcs_C.h_node_get_state_index_from_value(GetPointer(),value); ExceptionIxsazo.ThrowIfUnderZero(index);
		// A negative result raises the pending engine error, if any; otherwise the documented -1
		// for "no state has this value" is returned.
		return index;}
		
		/// <summary>
		/// Returns the numerical value assigned to a given state.
		/// </summary>
		/// <param name="s">The state number</param>
		/// <returns>The numerical value of the state with the given number</returns>
		public unsafe double GetStateValue(int s)
		{double stateValue=hcs_C.h_node_get_state_value(GetPointer(), Conversion.prune(s)); ExceptionIxsazo.ThrowIfUnderZero(stateValue);
		// A negative return raises the pending engine error, if any; a state whose assigned value
		// is negative still returns that value.
		return stateValue;}
		/// <summary>
		/// Assigns a numerical value to a given state.
		/// </summary>
		/// <param name="s">The state number this is applied to, zero-based.</param>
		/// <param name="v">The numerical value which should be assigned to state number s.</param>
		public unsafe void SetStateValue(int s,double v)
		{ExceptionIxsazo.ThrowException(hcs_C.h_node_set_state_value(GetPointer(), Conversion.prune(s),v));}
		
		/// <summary>
		/// Returns a state number with a certain associated numerical cumulative probability. If the
		/// probabilities of the states with the lowest, second lowest, and so on numbers are
		/// <i>p<sub>0</sub>, p<sub>1</sub>, ...,
		/// p<sub>n-1</sub></i> then the numbered state associated with cumulative probability <i>c</i> is
		/// the state with state number <i>i</i> where <i>i</i> is the smallest number such that
		/// <i>p<sub>0</sub> + p<sub>1</sub> + ... + p<sub>i</sub> &gt;= p</i>.
		/// </summary>
		/// <param name="probability">The cumulative probability</param>
		/// <returns>The number of the state</returns>
		public unsafe double GetQuantile(double probability)
		{double quantile=hcs_C.h_node_get_quantile(GetPointer(),probability); ExceptionIxsazo.ThrowIfUnderZero(quantile);
		// A negative result raises the pending engine error, if any; states with negative values
		// can still be returned as quantiles.
		return quantile;}
	}
}
