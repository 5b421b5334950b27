using System;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

namespace SOLRIFEN
{
/// <summary>
/// Managed wrapper for a native model attached to a node; every operation goes through the handle,
/// which is checked for liveness first.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[System.Runtime.InteropServices.GuidAttribute("fd081344-6228-a1b1-c9b2-71c65c357c08")]
public class HModel
{
  // member variable
  internal SOLRIFEN.hcs_CSCallback.hcs_HObject handle;

  // this method gets the handle of the model, throwing if it has been deleted
  internal unsafe void* GetPointer()
   {
     // Every native call in this class goes through here, so any use after Delete throws
     // ExceptionObjectNotAlive instead of passing a stale handle.
     if (!handle.IsAlive())
       throw new SOLRIFEN.ExceptionObjectNotAlive();
     return handle.Peek();
   }

  

  // this method tests whether the model has been deleted
  public bool IsAlive()
   {
     return handle.IsAlive();
   }

  // this constructor is used internally by the system - never call it from
  // your own code
  internal unsafe HModel(void* handle)
   {
    
     // The wrapper is registered with the native side right after creation, so later lookups of
     // the same handle return this object instead of a second wrapper.
     this.handle = new SOLRIFEN.hcs_CSCallback.hcs_HObject(this, handle);
     SOLRIFEN.hcs_CApi.hcs_C.h_model_set_backpointer(GetPointer(), SOLRIFEN.hcs_CSCallback.hcs_Manager.toUserData(this.handle));
   }

  // this constructor should be used only internally by the 
  // EquationNetworkModel::CreateEquationModel() method!
  public unsafe HModel(SOLRIFEN.Node belongsTo, SOLRIFEN.NodeList modelNodes)
   {
     // Both arguments are checked together before the native call, so neither null reaches the
     // engine.
     SOLRIFEN.ExceptionIxsazo.ThrowArgumentIsNull(belongsTo == null || modelNodes == null);
     void* handle = SOLRIFEN.hcs_CApi.hcs_C.h_node_new_model(belongsTo.GetPointer(), modelNodes.ToNativeList());
     // A null handle means the native creation failed, and this throws before any wrapper state is
     // set up.
     SOLRIFEN.ExceptionIxsazo.ThrowIfNull(handle);
     this.handle = new SOLRIFEN.hcs_CSCallback.hcs_HObject(this, handle);
     SOLRIFEN.hcs_CApi.hcs_C.h_model_set_backpointer(GetPointer(), SOLRIFEN.hcs_CSCallback.hcs_Manager.toUserData(this.handle));
   }

  // this method deletes the model
  public unsafe void Delete()
   {
     // The native status result is turned into an exception when it reports failure.
     SOLRIFEN.ExceptionIxsazo.ThrowException(SOLRIFEN.hcs_CApi.hcs_C.h_model_delete(GetPointer()));
   }

  // this method gets the nodes in the model
  public unsafe SOLRIFEN.NodeList GetNodes()
   {
     return new SOLRIFEN.NodeList(SOLRIFEN.hcs_CApi.hcs_C.h_model_get_nodes(GetPointer()));
   }

  // this method gets the model object for a handle, creating it if needed
  internal static unsafe SOLRIFEN.HModel FromPointer(void* handle)
   {
     // Returns the existing wrapper for a handle, or creates and registers one, so each native
     // model has only one managed object.
     SOLRIFEN.HModel model;
     if (handle == null)
        {
          // A null handle raises the pending native error; null is returned only if no exception
          // is thrown.
          SOLRIFEN.ExceptionIxsazo.ThrowException();
          model = null;
        }
     else
        {
          int index = SOLRIFEN.hcs_CApi.hcs_C.h_model_get_backpointer(handle);
          // An index of -1 means no wrapper is registered yet for this handle.
          if (index == -1) 
            {
              model = new SOLRIFEN.HModel(handle);
            }
          else
            model = (SOLRIFEN.HModel)SOLRIFEN.hcs_CSCallback.hcs_Manager.hcs_GetHObject(index).hcs_GetCSApiObject();
        }
     return model;
   }

  // this method gets the serialized size of the model.
  public unsafe int GetSize()
   {
     // The pending native error is checked after the call, since the size alone does not signal
     // failure; the unsigned size is then converted to int by prune.
     uint size = SOLRIFEN.hcs_CApi.hcs_C.h_model_get_size(GetPointer());
     SOLRIFEN.ExceptionIxsazo.ThrowException();
     return SOLRIFEN.Conversion.prune(size);
   }

  // this method sets the number of samples to generate per interval
  public unsafe void SetNumberOfSamplesPerInterval(int count)
   {
     // The count is converted by prune before it reaches the native call, and a failure status
     // becomes an exception.
     SOLRIFEN.ExceptionIxsazo.ThrowException(SOLRIFEN.hcs_CApi.hcs_C.h_model_set_number_of_samples_per_interval(GetPointer(), SOLRIFEN.Conversion.prune(count)));
   }

  // this method gets the number of samples to generate per interval
  public unsafe int GetNumberOfSamplesPerInterval()
   {
     int num = SOLRIFEN.hcs_CApi.hcs_C.h_model_get_number_of_samples_per_interval(GetPointer());
     // A negative count signals a native error, so it is checked before the value is cast to
     // unsigned.
     SOLRIFEN.ExceptionIxsazo.ThrowIfUnderZero(num);
     return SOLRIFEN.Conversion.prune((uint)num);
   }

  // this method gets the expression used by a continuous node
  public unsafe SOLRIFEN.Expression GetExpression(int index)
   {
     // A null handle means the index was rejected or no expression is set.
     void* handle = SOLRIFEN.hcs_CApi.hcs_C.h_model_get_expression(GetPointer(), SOLRIFEN.Conversion.prune(index));
     SOLRIFEN.ExceptionIxsazo.ThrowIfNull(handle);
     return SOLRIFEN.Expression.hhh11249(handle);
   }

  // this method sets the expression used by a continuous node
  public unsafe void SetExpression(int index, SOLRIFEN.Expression expression)
   {
     // The expression is built into a native handle first; if attaching it fails, the handle is
     // freed before rethrowing so it is not leaked.
     void* handle = expression.CreateCPointer();
     SOLRIFEN.ExceptionIxsazo.ThrowException();
     try
       {
         SOLRIFEN.ExceptionIxsazo.ThrowException(SOLRIFEN.hcs_CApi.hcs_C.h_model_set_expression(GetPointer(), SOLRIFEN.Conversion.prune(index), handle));
       }
     catch(SOLRIFEN.ExceptionIxsazo e)
       {
         SOLRIFEN.hcs_CApi.hcs_C.h_expression_delete(handle);
         // Rethrowing with "throw e" resets the stack trace to this line.
         throw e;
       }
   }

  // this method sets the expression used by a continuous node
  public void SetExpressionFromString(int index, string expression, SOLRIFEN.ParseListener parseListener)
   {
     // Parse errors are reported to parseListener; the parsed expression is then attached through
     // SetExpression and its cleanup path.
     SOLRIFEN.Expression parsed = SOLRIFEN.Expression.StringToExpression(expression, this, parseListener);
     SetExpression(index, parsed);
   }

}
}
