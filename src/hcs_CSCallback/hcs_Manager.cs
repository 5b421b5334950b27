using System.Collections.Generic;

namespace hcs_CSCallback
{
	/// <summary>
	/// Registry of handles. The index a handle gets here is the backpointer stored on its native
	/// object and the data value handed through native callbacks, so both lead back to the wrapper.
	/// </summary>
	internal static class hcs_Manager
	{
		private static readonly List<hcs_HObject> handles = new List<hcs_HObject>();

		/// <summary>
		/// Passed with every backpointer; the engine calls it when it deletes the object.
		/// </summary>
		internal static readonly hcs_CApi.DeleteObject deleteObject = new hcs_CApi.DeleteObject(Release);

		/// <summary>
		/// Registers a handle and returns its index.
		/// </summary>
		internal static int toUserData(hcs_HObject handle)
		{
			lock (handles)
			{
				handles.Add(handle);
				return handles.Count - 1;
			}
		}

		/// <summary>
		/// The handle registered under index.
		/// </summary>
		internal static hcs_HObject hcs_GetHObject(int index)
		{
			lock (handles)
			{
				return handles[index];
			}
		}

		/// <summary>
		/// The native object is gone: its handle dies and leaves the registry.
		/// </summary>
		internal static unsafe void Release(int index)
		{
			lock (handles)
			{
				if (index >= 0 && index < handles.Count && handles[index] != null)
				{
					handles[index].pointer = null;
					handles[index] = null;
				}
			}
		}
	}
}
