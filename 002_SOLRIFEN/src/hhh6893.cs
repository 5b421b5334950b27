namespace hcs_CSCallback
{
	/// <summary>
	/// Binds a managed wrapper to its native object. The pointer is cleared when the engine deletes
	/// the object (through hhh12374), after which the wrapper is no longer alive.
	/// </summary>
	internal unsafe class hhh6893
	{
		internal object target;
		internal void* pointer;

		internal hhh6893(object target, void* pointer)
		{
			this.target = target;
			this.pointer = pointer;
		}

		/// <summary>
		/// Whether the native object still exists.
		/// </summary>
		internal bool hhh14524()
		{
			return pointer != null;
		}

		/// <summary>
		/// The native object.
		/// </summary>
		internal void* hhh15790()
		{
			return pointer;
		}

		/// <summary>
		/// The managed object bound to the native one.
		/// </summary>
		internal object hhh8881()
		{
			return target;
		}
	}
}
