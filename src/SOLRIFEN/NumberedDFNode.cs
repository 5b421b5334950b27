#pragma warning disable 1591

namespace SOLRIFEN
{
	using hcs_CApi;
	using hcs_CSCallback;
	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Function node with ordered states, each assigned a real number.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual),Guid("bea5b27c-1cd2-3d82-1b07-374b9b1558fb")]
	public class NumberedDFNode: DiscreteFunctionNode, NumericDiscreteNode
	{
		
		/// <summary>
		/// Creates a new function node in the model with the numbered subtype flag.
		/// </summary>
		public NumberedDFNode(NetworkModel belongsTo):base(belongsTo,hcs_HType.h_node_subtype_t.hhh7144)
		{}
		/// <summary>
		/// Reuses the existing node's handle with the numbered subtype.
		/// </summary>
		internal NumberedDFNode(DiscreteFunctionNode node):base(node.handle,hcs_HType.h_node_subtype_t.hhh7144)
		{}
		
		
		/// <summary>
		/// Wraps a node pointer that already exists in the engine.
		/// </summary>
		internal unsafe NumberedDFNode(void* pointer):base(pointer){}
		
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
		{double stateValue=hcs_C.h_node_get_state_value(GetPointer(),Conversion.prune(s)); ExceptionIxsazo.ThrowIfUnderZero(stateValue); return stateValue; }
		
		/// <summary>
		/// Assigns value v to state s, counting from zero; an engine error code throws.
		/// </summary>
		public unsafe void SetStateValue(int s,double v) { ExceptionIxsazo.ThrowException(hcs_C.h_node_set_state_value(GetPointer(), Conversion.prune(s),v)); }
		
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
		// Negative quantile results raise the pending engine error here too.
		return quantile;}
	}
}
