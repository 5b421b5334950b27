/*
 * Wraps a native model object that belongs to a node. Each constructor stores a handle and then
 * writes that handle's registry entry into the native object as a back-pointer. FromPointer reads
 * the back-pointer so that a native pointer already wrapped returns the same managed instance; it
 * builds a new wrapper only when the read value is -1. Every other method gets the pointer through
 * GetPointer, calls the native function, and passes the result or status to ExceptionIxsazo.
 * Expressions become native copies through CreateCPointer before they are stored by index.
 */
namespace SOLRIFEN
{
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("07f6a2cd-3dc6-d5ce-209d-8c4968682865")]
	public class HModel
	{
		/// <summary>
		/// Pairs the native pointer with this wrapper. Liveness checks and the registry entry
		/// written as the native back-pointer both go through it.
		/// </summary>
		internal SOLRIFEN.hcs_CSCallback.hcs_HObject handle;

		/// <summary>
		/// Throws ExceptionObjectNotAlive once the handle reports dead, so no native call gets a
		/// stale pointer.
		/// </summary>
		internal unsafe void* GetPointer()
		{
			if (!handle.IsAlive())
			{
				throw new ExceptionObjectNotAlive();
			}

			return handle.Peek();
		}

		public bool IsAlive()
		{
            return handle.IsAlive();
		}


		/// <summary>
		/// Adopts a native model that has no back-pointer yet; FromPointer reaches this case when
		/// it reads -1. Setting the back-pointer here means later lookups of the same pointer
		/// return this instance.
		/// </summary>
		internal unsafe HModel(void* pointer)
		{
			handle = new SOLRIFEN.hcs_CSCallback.hcs_HObject(this, pointer);
			SOLRIFEN.hcs_CApi.hcs_C.h_model_set_backpointer(GetPointer(), SOLRIFEN.hcs_CSCallback.hcs_Manager.toUserData(handle));
		}

		public unsafe HModel(Node belongsTo, NodeList modelNodes)
		{

			// Both arguments are checked before any native call, so a null never reaches
			// h_node_new_model.
			ExceptionIxsazo.ThrowArgumentIsNull(null == belongsTo || null == modelNodes);

			// ToNativeList throws for a dead node before the native model is created.
			void* hModel = SOLRIFEN.hcs_CApi.hcs_C.h_node_new_model(belongsTo.GetPointer(), modelNodes.ToNativeList());
			ExceptionIxsazo.ThrowIfNull(hModel);
			handle = new SOLRIFEN.hcs_CSCallback.hcs_HObject(this, hModel);

			// This must follow the handle assignment, because GetPointer reads the handle.
			SOLRIFEN.hcs_CApi.hcs_C.h_model_set_backpointer(GetPointer(), SOLRIFEN.hcs_CSCallback.hcs_Manager.toUserData(handle));
		}

		public unsafe void Delete()
		{
			ExceptionIxsazo.ThrowException(SOLRIFEN.hcs_CApi.hcs_C.h_model_delete(GetPointer()));
		}

		public unsafe NodeList GetNodes()
		{
			return new NodeList(SOLRIFEN.hcs_CApi.hcs_C.h_model_get_nodes(GetPointer()));
		}

		/// <summary>
		/// Maps a native pointer to its managed wrapper, reusing the one registered under the
		/// back-pointer when there is one.
		/// </summary>
		internal unsafe static HModel FromPointer(void* pointer)
		{
			HModel model;

			if (pointer == null)
			{
				ExceptionIxsazo.ThrowException();
                // Reached only if ThrowException returns without throwing; the caller then gets
                // null.
                model = null;
			}
			else
			{
				int registryIndex = SOLRIFEN.hcs_CApi.hcs_C.h_model_get_backpointer(pointer);
				// A back-pointer of -1 means no wrapper is registered for this pointer yet.
				if (registryIndex == -1)
				{
					model = new HModel(pointer);
				}
				else
				{
					model = (HModel)SOLRIFEN.hcs_CSCallback.hcs_Manager.hcs_GetHObject(registryIndex).hcs_GetCSApiObject();
				}
			}
            return model;
		}

		public unsafe int GetSize()
		{
            uint size = SOLRIFEN.hcs_CApi.hcs_C.h_model_get_size(GetPointer());
            // The unsigned result cannot carry a failure, so the pending native error is checked
            // after the call.
            ExceptionIxsazo.ThrowException();
			return SOLRIFEN.Conversion.prune(size);
		}

		public unsafe void SetNumberOfSamplesPerInterval(int count)
		{
			ExceptionIxsazo.ThrowException(SOLRIFEN.hcs_CApi.hcs_C.h_model_set_number_of_samples_per_interval(GetPointer(), SOLRIFEN.Conversion.prune(count)));
		}

		public unsafe int GetNumberOfSamplesPerInterval()
		{
			int count = SOLRIFEN.hcs_CApi.hcs_C.h_model_get_number_of_samples_per_interval(GetPointer());
			// A negative count is treated as a failed native call.
			ExceptionIxsazo.ThrowIfUnderZero(count);
			return SOLRIFEN.Conversion.prune((uint)count);
		}

		public unsafe Expression GetExpression(int index)
		{
			void* expr = SOLRIFEN.hcs_CApi.hcs_C.h_model_get_expression(GetPointer(), SOLRIFEN.Conversion.prune(index));
			ExceptionIxsazo.ThrowIfNull(expr);
			return Expression.hhh11249(expr);
		}

		public unsafe void SetExpression(int index, Expression expression)
		{
			void* expr = expression.CreateCPointer();
			// Checks for an error left by CreateCPointer before the copy is handed to the model.
			ExceptionIxsazo.ThrowException();

			// If storing fails, the native copy is deleted before rethrowing so it does not
			// outlive the failure; on success it is not deleted here.
			try
			{
				ExceptionIxsazo.ThrowException(SOLRIFEN.hcs_CApi.hcs_C.h_model_set_expression(GetPointer(), SOLRIFEN.Conversion.prune(index), expr));
			}
			catch (ExceptionIxsazo ex)
			{
				SOLRIFEN.hcs_CApi.hcs_C.h_expression_delete(expr);
				throw ex;
			}
		}

		public void SetExpressionFromString(int index, string expression, ParseListener parseListener)
		{
			// Parses with this model as context; parse errors go to parseListener.
			Expression e = Expression.StringToExpression(expression, this, parseListener);
			SetExpression(index, e);
		}
	}

}
