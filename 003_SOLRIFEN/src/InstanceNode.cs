/*
 * Wraps a native instance node built from a home Class and the Class it is an instance of. Each
 * method checks its Node or Class arguments for null and liveness, reaches the native object
 * through CPointerPeek, and turns returned native pointers back into managed wrappers through the
 * _internalFromNativePointerBuildIfDoesntExist lookups. Inputs are bound per instance with
 * SetInput and UnsetInput, while the output list is read from the instantiated class.
 */
using System;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	[Guid("599541f7-1e88-e264-ee6e-df95b512e653")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class InstanceNode : Node
	{
		internal unsafe InstanceNode(Class home, Class instanceOf)
		{
			// The null test must run first, because the liveness check on the next line
			// dereferences both classes.
			ExceptionIxsazo.ThrowArgumentIsNull(home == null || instanceOf == null);
			ExceptionIxsazo.ThrowArgumentNotAlive(!home.IsAlive() || !instanceOf.IsAlive());
			void* ptr = SOLRIFEN_API.hit_new(home.CPointerPeek(), instanceOf.CPointerPeek());
			ExceptionIxsazo.ThrowIfNull(ptr);
			this.pointer = new ManagedPointer(this, ptr);
			// Stores the managed pointer as user data on the native node, the same kind of link
			// the JunctionTree lookup reads to return an existing wrapper instead of building a
			// new one.
			SOLRIFEN_API.hit_setManagedUserData(this.CPointerPeek(), HugPointer.toUserData(this.pointer));
		}

		internal unsafe InstanceNode(void* nativePtr) : base(nativePtr)
		{

		}
		
		public override Node.Category GetCategory()
		{
			return Node.Category.H_CATEGORY_INSTANCE;
		}

		public override Node.Kind GetKind()
		{
			return Node.Kind.H_KIND_DISCRETE;
		}
		
		public unsafe Node GetInput(Node formalInput)
		{
			ExceptionIxsazo.ThrowArgumentIsNull(formalInput);
			ExceptionIxsazo.ThrowArgumentNotAlive(!formalInput.IsAlive());
			void* nodePtr = SOLRIFEN_API.hit_getInput(CPointerPeek(), formalInput.CPointerPeek());
			ExceptionIxsazo.ThrowIfNull(nodePtr);
			return Node._internalFromNativePointerBuildIfDoesntExist(nodePtr);
		}

		public unsafe Class GetInstanceClass()
		{
			void* classPtr = SOLRIFEN_API.hit_getInstanceClass(CPointerPeek());
			ExceptionIxsazo.ThrowIfNull(classPtr);
			return (Class)Class._internalFromNativePointerBuildIfDoesntExist(classPtr);
		}

		public unsafe Node GetOutput(Node output)
		{
			ExceptionIxsazo.ThrowArgumentIsNull(output);
			ExceptionIxsazo.ThrowArgumentNotAlive(!output.IsAlive());
			return Node._internalFromNativePointerBuildIfDoesntExist(SOLRIFEN_API.hit_getOutput(CPointerPeek(), output.CPointerPeek()));
		}

		public unsafe NodeList GetOutputs()
		{
			// Outputs are read from the instantiated class, not from this instance node.
			void* classPtr = SOLRIFEN_API.hit_getInstanceClass(CPointerPeek());
			ExceptionIxsazo.ThrowIfNull(classPtr);
			return new NodeList(SOLRIFEN_API.hit_i_getOutputs(classPtr));
		}

		public unsafe void SetInput(Node formalInput, Node actualInput)
		{
			// Both arguments pass the null and liveness checks before either pointer is peeked.
			ExceptionIxsazo.ThrowArgumentIsNull(formalInput == null || actualInput == null);
			ExceptionIxsazo.ThrowArgumentNotAlive(!formalInput.IsAlive() || !actualInput.IsAlive());
			ExceptionIxsazo.ThrowException(SOLRIFEN_API.hit_setInput(CPointerPeek(), formalInput.CPointerPeek(), actualInput.CPointerPeek()));
		}

		/// <summary>
		/// Checks newClass for null and liveness before CPointerPeek.
		/// </summary>
		public unsafe void SubstituteClass(Class newClass)
		{
			ExceptionIxsazo.ThrowArgumentIsNull(newClass);
			ExceptionIxsazo.ThrowArgumentNotAlive(!newClass.IsAlive());
			ExceptionIxsazo.ThrowException(SOLRIFEN_API.hit_substituteClass(CPointerPeek(), newClass.CPointerPeek()));
		}

		public unsafe void UnsetInput(Node formalInput)
		{
			ExceptionIxsazo.ThrowArgumentIsNull(formalInput);
			ExceptionIxsazo.ThrowArgumentNotAlive(!formalInput.IsAlive());
			ExceptionIxsazo.ThrowException(SOLRIFEN_API.hit_unsetInput(this.CPointerPeek(), formalInput.CPointerPeek()));
		}
	}
}
