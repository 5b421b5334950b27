/*
 * Wraps a node that instantiates one class inside another. The main constructor asks the native
 * library to create the instance and registers its handle, and the other methods look up or rebind
 * the instance's inputs, outputs and class. Every method that takes a node or class checks it for
 * null and then for liveness before passing its native pointer on.
 */
using System;
using System.Runtime.InteropServices;

using SOLRIFEN.Internal;
using SOLRIFEN.Native;

namespace SOLRIFEN
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("fe7bc7ec-ab34-64c5-c1eb-08f77548a3ac")]
    public class InstanceNode : Node
    {
        /// <summary>
        /// Creates the native instance of instanceOf within home and binds it to this wrapper; home
        /// and instanceOf must both be non-null and alive.
        /// </summary>
        internal unsafe InstanceNode(Class home, Class instanceOf)
        {
            // The null test must come before the liveness test, because the liveness test calls
            // IsAlive on both arguments.
            ExceptionIxsazo.ThrowArgumentIsNull(home == null || instanceOf == null);
            ExceptionIxsazo.ThrowArgumentNotAlive(!home.IsAlive() || !instanceOf.IsAlive());

	    void *iptr = Ixsazo.ixsazo_instantiateClass(home.NativeValue(), instanceOf.NativeValue());
	    ExceptionIxsazo.ThrowIfNull(iptr);
            hpd = new HandleProtectionData(this, iptr);
	    // Stores the handle as persistent data on the native object, so the native side carries a
	    // link back to this wrapper's handle data.
	    Ixsazo.ixsazo_classSetPersistentData(NativeValue(), IxsazoProtect.objectHandle(hpd));
        }
        internal unsafe InstanceNode(void* hpd)
            : base(hpd)
        {
        }
        public override Node.Category GetCategory() {
	    return Node.Category.H_CATEGORY_INSTANCE;
	}
	public override Node.Kind GetKind() {
	    return Node.Kind.H_KIND_DISCRETE;
	}

        public unsafe Node GetInput(Node formalInput)
        {
	    ExceptionIxsazo.ThrowArgumentIsNull(formalInput);
	    ExceptionIxsazo.ThrowArgumentNotAlive(!formalInput.IsAlive());

	    void *iptr = Ixsazo.ixsazo_instanceGetInput(NativeValue(), formalInput.NativeValue());
	    ExceptionIxsazo.ThrowIfNull(iptr);

	    return Node.getObject(iptr);
	}

        public unsafe Class GetInstanceClass()
        {
	    void *gptr = Ixsazo.ixsazo_instanceGetClass(NativeValue());
	    ExceptionIxsazo.ThrowIfNull(gptr);

	    return Class.getObject(gptr);
	}

        public unsafe Node GetOutput(Node output)
        {
	    ExceptionIxsazo.ThrowArgumentIsNull(output);
	    ExceptionIxsazo.ThrowArgumentNotAlive(!output.IsAlive());

	    void *ptr = Ixsazo.ixsazo_instanceGetOutput(NativeValue(), output.NativeValue());
	    return Node.getObject(ptr);
	}

        /// <summary>
        /// Builds the list from the native node list of the instance's class, which is looked up
        /// afresh on each call.
        /// </summary>
        public unsafe NodeList GetOutputs()
        {
	    void *gptr = Ixsazo.ixsazo_instanceGetClass(NativeValue());
	    ExceptionIxsazo.ThrowIfNull(gptr);
	    return new NodeList(Ixsazo.ixsazo_classGetNodes(gptr));
	}

        /// <summary>
        /// Binds actualInput to the formal input of the instance's class, then checks the status
        /// code returned by the native call.
        /// </summary>
        public unsafe void SetInput(Node formalInput, Node actualInput)
        {
	    ExceptionIxsazo.ThrowArgumentIsNull(formalInput == null || actualInput == null);
	    ExceptionIxsazo.ThrowArgumentNotAlive(!formalInput.IsAlive() || !actualInput.IsAlive());
	    ExceptionIxsazo.ThrowException(Ixsazo.ixsazo_instanceSetInput(NativeValue(), formalInput.NativeValue(), actualInput.NativeValue()));
	}

        public unsafe void SubstituteClass(Class newClass)
        {
	    ExceptionIxsazo.ThrowArgumentIsNull(newClass);
	    ExceptionIxsazo.ThrowArgumentNotAlive(!newClass.IsAlive());
	    ExceptionIxsazo.ThrowException(Ixsazo.ixsazo_instanceSubstituteClass(NativeValue(), newClass.NativeValue()));
	}

        public unsafe void UnsetInput(Node formalInput)
        {
	    ExceptionIxsazo.ThrowArgumentIsNull(formalInput);
	    ExceptionIxsazo.ThrowArgumentNotAlive(!formalInput.IsAlive());
	    ExceptionIxsazo.ThrowException(Ixsazo.ixsazo_instanceUnsetInput(NativeValue(), formalInput.NativeValue()));
	}
    }
}
