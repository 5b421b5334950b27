#pragma warning disable 1591

namespace SOLRIFEN
{
	using hcs_CSCallback;
	using hcs_CApi;

	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	///  An <code>HModel</code> determines the conditional probability table of a node
	///  from expressions instead of from numbers entered directly into the table.
	///  The model is built from a list of model nodes; each configuration of the
	///  model nodes selects a row of the model, and each row holds an expression.
	/// </summary>
	[Guid("88124030-b4cf-b200-aa1f-166c150c470e")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class HModel
	{
		/// <summary>
		/// Handle to the engine object; every native call goes through it.
		/// </summary>
		internal hcs_HObject handle;
		/// <summary>
		/// Returns the native pointer, throwing ExceptionObjectNotAlive once the engine object is
		/// gone, so no call ever uses a dead pointer.
		/// </summary>
		internal unsafe void* GetPointer()
		{
		if (!handle.IsAlive()) { throw new ExceptionObjectNotAlive(); }
		return handle.Peek();
		}
		/// <summary>
		/// Tells whether the object is alive
		/// </summary>
		/// <returns>Whether the object is alive.</returns>
		public bool IsAlive()
		{
		// Checks the handle without throwing, unlike the pointer accessor.
		return handle.IsAlive();
		}
		/// <summary>
		/// Wraps a pointer the engine already owns and registers this wrapper with it, so later
		/// lookups of the same pointer return this instance.
		/// </summary>
		internal unsafe HModel(void* pointer)
		{
		handle=new hcs_HObject(this,pointer);
		hcs_C.h_model_set_backpointer(GetPointer(), hcs_Manager.toUserData(handle), hcs_Manager.deleteObject);
		
		}
		/// <summary>
		/// Creates a new <code>HModel</code> for the given node from the given list of model nodes.
		/// </summary>
		/// <param name="belongsTo">The node to which the new model should belong.</param>
		/// <param name="modelNodes">The list of model nodes.</param>
		/// <exception cref="ExceptionIxsazo">if the model cannot be created</exception>
		public unsafe HModel(Node belongsTo,NodeList modelNodes)
		{ ExceptionIxsazo.ThrowArgumentIsNull(belongsTo == null || modelNodes == null);
		// Both arguments are checked for null first, because their pointers are read here; a null
		// result from the engine raises its pending error.
		void* pointer=hcs_C.h_node_new_model(belongsTo.GetPointer(),modelNodes.ToNativeList()); ExceptionIxsazo.ThrowIfNull(pointer);
		// The wrapper is registered right after creation so lookups by pointer find this object
		// instead of building a second one.
		handle=new hcs_HObject(this,pointer); hcs_C.h_model_set_backpointer(GetPointer(), hcs_Manager.toUserData(handle), hcs_Manager.deleteObject);
		
		}
		/// <summary>
		/// deletes this HModel
		/// </summary>
		public unsafe void Delete()
		{  ExceptionIxsazo.ThrowException(hcs_C.h_model_delete(GetPointer())); }
		/// <summary>
		/// Returns the list of nodes on this model. 
		/// </summary>
		/// <returns>the list of nodes</returns>
		public unsafe NodeList GetNodes()
		{ return new NodeList(hcs_C.h_model_get_nodes(GetPointer()));
		}
		/// <summary>
		/// Maps a native pointer to its wrapper: null raises any pending engine error, an
		/// unregistered pointer gets a new HModel, and a registered one returns the existing wrapper.
		/// </summary>
		internal static unsafe HModel FromPointer( void* pointer)
		{if (pointer==null)
		{ ExceptionIxsazo.ThrowException(); return null;} else
		{
		// An index of -1 means no wrapper is registered for this pointer yet.
		int index=hcs_C.h_model_get_backpointer(pointer); if (index==-1)
		{return new HModel(pointer);} else
		{return (HModel)hcs_Manager.hcs_GetHObject(index).hcs_GetCSApiObject();}}
		
		}
		/// <summary>
		/// Returns the size of the table required to represent the conditional probability distribution for the model.
		/// </summary>
		/// <returns>Number of rows in the distribution for this node</returns>
		public unsafe int GetSize()
		{uint size=hcs_C.h_model_get_size(GetPointer()); ExceptionIxsazo.ThrowException();
		// The unsigned size is checked for an engine error before being narrowed to int.
		return Conversion.prune(size);}
		
		/// <summary>
		///  This method sets number of sample saved per interval.
		///  If this number is negative, no samples are saved at all.
		/// </summary>
		/// <param name="count">number of samples</param>
		public unsafe void SetNumberOfSamplesPerInterval(int count)
		{ ExceptionIxsazo.ThrowException(hcs_C.h_model_set_number_of_samples_per_interval(GetPointer(), Conversion.prune(count)));}
		
		/// <summary>
		///  This method returns number of sample saved per interval.
		/// </summary>
		/// <returns>Returns number of sample saved per interval</returns>
		public unsafe int GetNumberOfSamplesPerInterval()
		{int count=hcs_C.h_model_get_number_of_samples_per_interval(GetPointer()); ExceptionIxsazo.ThrowIfUnderZero(count);
		// A negative result raises the pending engine error, if any, before the cast to unsigned.
		return Conversion.prune((uint)count);}
		
		/// <summary>
		/// Returns the expression on row index.
		/// </summary>
		/// <param name="index">The row index</param>
		/// <returns>The expression on row index</returns>
		public unsafe Expression GetExpression(int index)
		{void* pointer=hcs_C.h_model_get_expression(GetPointer(), Conversion.prune(index)); ExceptionIxsazo.ThrowIfNull(pointer);
		// A null pointer means the row has no expression or the index is out of range, and it
		// raises the pending engine error, if any.
		return Expression.hhh11249(pointer);}
		
		/// <summary>
		/// Sets the expression of row index.
		/// <p>The expression should only depend on instances of other nodes. An error
		/// will occur if it depends on itself (directly or indirectly) or on
		/// parameters.</p>
		/// </summary>
		/// <param name="index">The table row index (starting from zero).</param>
		/// <param name="expression">Expression the new state probability value.</param>
		public unsafe void SetExpression(int index, Expression expression)
		{void* pointer=expression.CreateCPointer(); ExceptionIxsazo.ThrowException();
		// The native copy of the expression is freed if setting it fails, so a failed call leaves
		// nothing behind; on success the engine keeps it.
		try {ExceptionIxsazo.ThrowException(hcs_C.h_model_set_expression(GetPointer(), Conversion.prune(index), pointer));}
		catch (ExceptionIxsazo exception) {hcs_C.h_expression_delete(pointer); throw exception;} }
		
		/// <summary>
		/// Sets the expression of row index from its text form.
		/// <p>The expression should only depend on instances of other nodes. An error
		/// will occur if it depends on itself (directly or indirectly) or on
		/// parameters.</p>
		/// </summary>
		/// <param name="index">The table row index (starting from zero).</param>
		/// <param name="expression">The expression as a string.</param>
		/// <param name="parseListener">The parse listener</param>
		public void SetExpressionFromString(int index, string expression, ParseListener parseListener) { SetExpression(index,Expression.StringToExpression(expression,this,parseListener)); }
		}
}
