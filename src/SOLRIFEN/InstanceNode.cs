using System.Runtime.InteropServices;

namespace SOLRIFEN
{
	/// <summary>
	/// An instance node is a node containing an instance of a class in an object-oriented Bayesian network model.
	/// An instance node is created by the method <code>newInstance</code>.
	/// A node that is an input or an output of a class is called a <i>formal</i> node. A <i>probability</i>
	/// node is a formal node of a class that has no outgoing arcs. In an instance of the class the node is
	/// replaced by an <i>actual</i> node. The instance node reference the class and will copy all formal nodes
	/// from the class and connect the nodes with similar arcs as in the class.
	/// The formal inputs of the instance are retained as function inputs to the new instance.
	/// The formal outputs of the instance may be referenced through the instance node using the method
	/// <code>getOutput(Node formalOutput)</code>. An instance node can only exist in an object-oriented
	/// Bayesian network model. An instance node does not have a conditional probability table.
	/// </summary>
	[GuidAttribute("87197649-6a6a-5ecb-3715-a27baa0d8284")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class InstanceNode : Node
	{
		/// <summary>
		/// Null and liveness are checked before any native handle is read, since reading a dead
		/// handle throws.
		/// </summary>
		public unsafe InstanceNode (Class home, Class instanceOf)
		{
			ExceptionIxsazo.ThrowArgumentIsNull (home == null || instanceOf == null);
			ExceptionIxsazo.ThrowArgumentNotAlive (!home.IsAlive () || !instanceOf.IsAlive ());
			// The engine creates the instance in the home class from the class it instantiates.
			void* result = hcs_CApi.hcs_C.h_class_new_instance (home.GetPointer (), instanceOf.GetPointer ());
			ExceptionIxsazo.ThrowIfNull (result);
			// The wrapper is bound to the native object first, and then the native side is given a
			// back reference so it can map back to this object.
			handle = new hcs_CSCallback.hcs_HObject (this, result);
			hcs_CApi.hcs_C.h_node_set_backpointer (GetPointer (), hcs_CSCallback.hcs_Manager.toUserData (handle), hcs_CSCallback.hcs_Manager.deleteObject);
		}

		internal unsafe InstanceNode (void* ptr) : base (ptr)
		{ }

		public override Node.Category GetCategory ()
		{
			return Node.Category.H_CATEGORY_INSTANCE;
		}

		public override Node.Kind GetKind ()
		{
			return Node.Kind.H_KIND_DISCRETE;
		}

		/// <summary>
		/// Returns the actual node bound to the formal input; a null native result is raised as an
		/// engine error.
		/// </summary>
		public unsafe Node GetInput (Node formalInput)
		{
			ExceptionIxsazo.ThrowArgumentIsNull (formalInput);
			ExceptionIxsazo.ThrowArgumentNotAlive (!formalInput.IsAlive ());
			void* result = hcs_CApi.hcs_C.h_node_get_input (GetPointer (), formalInput.GetPointer ());
			ExceptionIxsazo.ThrowIfNull (result);
			return Node.FromPointer (result);
		}

		/// <summary>
		/// A null native result means the engine failed and is raised as an error.
		/// </summary>
		public unsafe Class GetInstanceClass ()
		{
			void* result = hcs_CApi.hcs_C.h_node_get_instance_class (GetPointer ());
			ExceptionIxsazo.ThrowIfNull (result);
			return Class.FromPointer (result);
		}

		/// <summary>
		/// No null check on the native result; the conversion helper handles a null pointer.
		/// </summary>
		public unsafe Node GetOutput (Node output)
		{
			ExceptionIxsazo.ThrowArgumentIsNull (output);
			ExceptionIxsazo.ThrowArgumentNotAlive (!output.IsAlive ());
			return Node.FromPointer (hcs_CApi.hcs_C.h_node_get_output (GetPointer (), output.GetPointer ()));
		}

		/// <summary>
		/// Reads the native node list of the instance class and copies it into a new list.
		/// </summary>
		public unsafe NodeList GetOutputs ()
		{
			void* result = hcs_CApi.hcs_C.h_node_get_instance_class (GetPointer ());
			ExceptionIxsazo.ThrowIfNull (result);
			return new NodeList (hcs_CApi.hcs_C.h_class_get_outputs (result));
		}

		/// <summary>
		/// Both nodes must be non-null and alive before the native binding is attempted.
		/// </summary>
		public unsafe void SetInput (Node formalInput, Node actualInput)
		{
			ExceptionIxsazo.ThrowArgumentIsNull (formalInput == null || actualInput == null);
			ExceptionIxsazo.ThrowArgumentNotAlive (!formalInput.IsAlive () || !actualInput.IsAlive ());
			// The native status code is turned into an exception when it signals failure.
			ExceptionIxsazo.ThrowException (hcs_CApi.hcs_C.h_node_set_input (GetPointer (), formalInput.GetPointer (),
				actualInput.GetPointer ()));
		}

		/// <summary>
		/// The native status code is turned into an exception when it signals failure.
		/// </summary>
		public unsafe void SubstituteClass (Class newClass)
		{
			ExceptionIxsazo.ThrowArgumentIsNull (newClass);
			ExceptionIxsazo.ThrowArgumentNotAlive (!newClass.IsAlive ());
			ExceptionIxsazo.ThrowException (hcs_CApi.hcs_C.h_node_substitute_class (GetPointer (), newClass.GetPointer ()));
		}

		/// <summary>
		/// Removes the binding of the formal input; the native status code decides whether to
		/// throw.
		/// </summary>
		public unsafe void UnsetInput (Node formalInput)
		{
			ExceptionIxsazo.ThrowArgumentIsNull (formalInput);
			ExceptionIxsazo.ThrowArgumentNotAlive (!formalInput.IsAlive ());
			ExceptionIxsazo.ThrowException (hcs_CApi.hcs_C.h_node_unset_input (GetPointer (), formalInput.GetPointer ()));
		}
	}
}
