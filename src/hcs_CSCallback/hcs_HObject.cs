namespace hcs_CSCallback
{
	/// <summary>
	/// Binds a managed wrapper to its native object. The pointer is cleared when the engine deletes
	/// the object (through hcs_Manager), after which the wrapper is no longer alive.
	/// </summary>
	internal unsafe class hcs_HObject
	{
		internal object target;
		internal void* pointer;

		internal hcs_HObject(object target, void* pointer)
		{
			this.target = target;
			this.pointer = pointer;
		}

		/// <summary>
		/// Whether the native object still exists.
		/// </summary>
		internal bool IsAlive()
		{
			return pointer != null;
		}

		/// <summary>
		/// The native object.
		/// </summary>
		internal void* Peek()
		{
			return pointer;
		}

		/// <summary>
		/// The managed object bound to the native one.
		/// </summary>
		internal object hcs_GetCSApiObject()
		{
			return target;
		}
	}
}
