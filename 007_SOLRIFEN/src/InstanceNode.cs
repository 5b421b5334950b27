using System;
using System.Runtime.InteropServices;
namespace SOLRIFEN
{
    [Guid("4057280d-1fea-18c1-cb6f-3d8451f8d9c1"), ClassInterface(ClassInterfaceType.AutoDual)]
    public class InstanceNode : Node
    {
        /// <summary>
        /// Creates a native instance of instanceOf inside home. Both classes must be non-null and
        /// alive before any native call is made.
        /// </summary>
        internal unsafe InstanceNode(Class home, Class instanceOf)
        {
            ExceptionIxsazo.ThrowArgumentIsNull((home == null) || (instanceOf == null));
            ExceptionIxsazo.ThrowArgumentNotAlive(!home.IsAlive() || !instanceOf.IsAlive());
            // A null handle means the native create failed; ThrowIfNull raises the pending error
            // before any managed state is set.
            void* nodePointer = hcs_CApi.hcs_C.h_class_new_instance(home.GetPointer(), instanceOf.GetPointer());
            ExceptionIxsazo.ThrowIfNull(nodePointer);
            // The handle wrapper must exist before registering, because GetPointer reads it to obtain
            // the native pointer.
            handle = new hcs_CSCallback.hcs_HObject(this, nodePointer);
            // Stores the registry index of this wrapper on the native object, so later lookups of
            // the same handle return this instance rather than a new one.
            hcs_CApi.hcs_C.h_node_set_backpointer(this.GetPointer(), hcs_CSCallback.hcs_Manager.toUserData(handle));
        }
                internal unsafe InstanceNode(void* handle) : base(handle)
        {
        }
                public override SOLRIFEN.Node.Category GetCategory()
        {
            return Node.Category.H_CATEGORY_INSTANCE;
        }
                public override SOLRIFEN.Node.Kind GetKind()
        {
            return Node.Kind.H_KIND_DISCRETE;
        }
        /** @brief Get the actual input of a formal input node.
  *
  * The function returns the actual node that is input to the instance
  * via the specified @em formalInput node.
  *
  * @param[in] formalInput
  *          A formal input node in the instance's @link InstanceNode::GetInstanceClass instanceClass@endlink.
  * @return
  *          The @link Node::GetKind Kind@endlink is @link Node.Kind.H_KIND_DISCRETE discrete@endlink.
  *          The actual input or @em null if no actual input node is set.
  * @par Exceptions:
  *          @link ExceptionInvalidOperation ExceptionInvalidOperation@endlink \n
  * @link Exception.H_EXCEPTION_ARGUMENT_IS_NULL H_EXCEPTION_ARGUMENT_IS_NULL@endlink or
  * @link Exception.H_EXCEPTION_ARGUMENT_NOT_ALIVE H_EXCEPTION_ARGUMENT_NOT_ALIVE@endlink \n
  * @link Exception.H_EXCEPTION_WRONG_HOME_CLASS H_EXCEPTION_WRONG_HOME_CLASS@endlink \n
  * @link Exception.H_EXCEPTION_FORMAL_INPUT_NODE H_EXCEPTION_FORMAL_INPUT_NODE@endlink
  */
        public unsafe Node GetInput(Node formalInput)
        {
            ExceptionIxsazo.ThrowArgumentIsNull(formalInput);
            ExceptionIxsazo.ThrowArgumentNotAlive(!formalInput.IsAlive());
            // A null result means either no actual input is set or an error occurred; ThrowIfNull
            // decides which, and FromPointer maps the handle to its existing wrapper.
            void* actualInput = hcs_CApi.hcs_C.h_node_get_input(this.GetPointer(), formalInput.GetPointer());
            ExceptionIxsazo.ThrowIfNull(actualInput);
            return Node.FromPointer(actualInput);
        }
        /** @brief Get the instance of the class.
  *
  * The function returns the class that the node might be instance of.
  *
  * @return The @link Node::GetKind Kind@endlink is @link Node.Kind.H_KIND_DISCRETE discrete@endlink.
  * @par Exceptions:
  *          @link ExceptionInvalidOperation ExceptionInvalidOperation@endlink \n
  *          @link Exception.H_EXCEPTION_WRONG_HOME_CLASS H_EXCEPTION_WRONG_HOME_CLASS@endlink
  */
        public unsafe Class GetInstanceClass()
        {
            // The class handle is checked for null before wrapping, so a native failure surfaces
            // as an exception rather than a null Class.
            void* classPointer = hcs_CApi.hcs_C.h_node_get_instance_class(this.GetPointer());
            ExceptionIxsazo.ThrowIfNull(classPointer);
            return Class.FromPointer(classPointer);
        }
        /** @brief Get the instantiated output node of a class node.
  *
  * The function returns the output node that is instantiated from the @em classOutput node.
  *
  * @param[in] output
  *          An node in the instance's @link InstanceNode::GetInstanceClass instanceClass@endlink.
  * @return
  *          The @link Node::GetKind Kind@endlink is @link Node.Kind.H_KIND_DISCRETE discrete@endlink.
  * @par Exceptions:
  *          @link ExceptionInvalidOperation ExceptionInvalidOperation@endlink \n
  *          @link Exception.H_EXCEPTION_ARGUMENT_IS_NULL H_EXCEPTION_ARGUMENT_IS_NULL@endlink or
  *          @link Exception.H_EXCEPTION_ARGUMENT_NOT_ALIVE H_EXCEPTION_ARGUMENT_NOT_ALIVE@endlink \n
  *          @link Exception.H_EXCEPTION_WRONG_HOME_CLASS H_EXCEPTION_WRONG_HOME_CLASS@endlink \n
  *          @link Exception.H_EXCEPTION_NODE_NOT_OUTPUT H_EXCEPTION_NODE_NOT_OUTPUT@endlink
  */
        public unsafe Node GetOutput(Node output)
        {
            ExceptionIxsazo.ThrowArgumentIsNull(output);
            ExceptionIxsazo.ThrowArgumentNotAlive(!output.IsAlive());
            // Unlike GetInput, there is no explicit null check here; the result depends on how
            // FromPointer handles a zero handle.
            return Node.FromPointer(hcs_CApi.hcs_C.h_node_get_output(this.GetPointer(), output.GetPointer()));
        }
        /** @brief Get a list of all output nodes.
  *
  * @return
  *          A list of all instantiated output nodes.
  * @par Exceptions:
  *          @link ExceptionInvalidOperation ExceptionInvalidOperation@endlink \n
  *          @link Exception.H_EXCEPTION_WRONG_HOME_CLASS H_EXCEPTION_WRONG_HOME_CLASS@endlink
  */
        public unsafe NodeList GetOutputs()
        {
            // Outputs are listed from the instance class; a null class handle throws before the
            // list is built.
            void* classPointer = hcs_CApi.hcs_C.h_node_get_instance_class(this.GetPointer());
            ExceptionIxsazo.ThrowIfNull(classPointer);
            return new NodeList(hcs_CApi.hcs_C.h_class_get_outputs(classPointer));
        }
        /** @brief Set the actual input of a formal input node.
  *
  * The function sets the actual node that is input to the instance's @link InstanceNode::GetInstanceClass instance class@endlink
  * via the specified @em formalInput node.
  *
  * @param[in] formalInput
  *          A formal input node in the instance's @link InstanceNode::GetInstanceClass instance class@endlink.
  * @param[in] actualInput
  *          The actual input node to be set for the given @em formalInput.
  * @par Exceptions:
  *          @link ExceptionInvalidOperation ExceptionInvalidOperation@endlink \n
  *          @link Exception.H_EXCEPTION_ARGUMENT_IS_NULL H_EXCEPTION_ARGUMENT_IS_NULL@endlink or
  *          @link Exception.H_EXCEPTION_ARGUMENT_NOT_ALIVE H_EXCEPTION_ARGUMENT_NOT_ALIVE@endlink \n
  *          @link Exception.H_EXCEPTION_WRONG_HOME_CLASS H_EXCEPTION_WRONG_HOME_CLASS@endlink \n
  *          @link Exception.H_EXCEPTION_FORMAL_INPUT_NODE H_EXCEPTION_FORMAL_INPUT_NODE@endlink \n
  *          @link Exception.H_EXCEPTION_GIVEN_NODE_IS_SAME H_EXCEPTION_GIVEN_NODE_IS_SAME@endlink \n
  *          @link Exception.H_EXCEPTION_NEW_PARENT_FORMS_CYCLE H_EXCEPTION_NEW_PARENT_FORMS_CYCLE@endlink \n
  *          @link Exception.H_EXCEPTION_WRONG_NODE_KIND H_EXCEPTION_WRONG_NODE_KIND@endlink \n
  *          @link Exception.H_EXCEPTION_WRONG_STATES H_EXCEPTION_WRONG_STATES@endlink \n
  *          @link Exception.H_EXCEPTION_WRONG_LABELS H_EXCEPTION_WRONG_LABELS@endlink \n
  *          @link Exception.H_EXCEPTION_WRONG_INTERVALS H_EXCEPTION_WRONG_INTERVALS@endlink \n
  *          @link Exception.H_EXCEPTION_WRONG_NUMBER_OF_NUMERIC_CONTINUOUS_NODE_PARENTS H_EXCEPTION_WRONG_NUMBER_OF_NUMERIC_CONTINUOUS_NODE_PARENTS@endlink \n
  *          @link Exception.H_EXCEPTION_WRONG_NUMBER_OF_NUMERIC_DISCRETE_NODE_PARENTS H_EXCEPTION_WRONG_NUMBER_OF_NUMERIC_DISCRETE_NODE_PARENTS@endlink \n
  *          @link Exception.H_EXCEPTION_WRONG_NUMBER_OF_LABEL_CONTINUOUS_NODE_PARENTS H_EXCEPTION_WRONG_NUMBER_OF_LABEL_CONTINUOUS_NODE_PARENTS@endlink \n
  *          @link Exception.H_EXCEPTION_WRONG_NUMBER_OF_LABEL_DISCRETE_NODE_PARENTS H_EXCEPTION_WRONG_NUMBER_OF_LABEL_DISCRETE_NODE_PARENTS@endlink \n
  *          @link Exception.H_EXCEPTION_WRONG_NUMBER_OF_INTERVAL_CONTINUOUS_NODE_PARENTS H_EXCEPTION_WRONG_NUMBER_OF_INTERVAL_CONTINUOUS_NODE_PARENTS@endlink \n
  *          @link Exception.H_EXCEPTION_WRONG_NUMBER_OF_INTERVAL_DISCRETE_NODE_PARENTS H_EXCEPTION_WRONG_NUMBER_OF_INTERVAL_DISCRETE_NODE_PARENTS@endlink \n
  *          @link Exception.H_EXCEPTION_FIXED_PARENT_SET H_EXCEPTION_FIXED_PARENT_SET@endlink \n
  *          @link Exception.H_EXCEPTION_FUNCTION_NODE_CANNOT_EVALUATE H_EXCEPTION_FUNCTION_NODE_CANNOT_EVALUATE@endlink
  */
        public unsafe void SetInput(Node formalInput, Node actualInput)
        {
            // Both nodes are checked for null and liveness first, so the native call never
            // receives a dead handle.
            ExceptionIxsazo.ThrowArgumentIsNull((formalInput == null) || (actualInput == null));
            ExceptionIxsazo.ThrowArgumentNotAlive(!formalInput.IsAlive() || !actualInput.IsAlive());
            ExceptionIxsazo.ThrowException(hcs_CApi.hcs_C.h_node_set_input(this.GetPointer(), formalInput.GetPointer(), actualInput.GetPointer()));
        }
        /** @brief Substitute the class of the instance.
  *
  * The actual @link InstanceNode::GetInput inputs@endlink on the given instance
  * are carried across by unique names.
  *
  * @param[in] newClass
  *          A new class to be set for the instance node.
  * @par Exceptions:
  *          @link ExceptionInvalidOperation ExceptionInvalidOperation@endlink \n
  *          @link Exception.H_EXCEPTION_ARGUMENT_IS_NULL H_EXCEPTION_ARGUMENT_IS_NULL@endlink or
  *          @link Exception.H_EXCEPTION_ARGUMENT_NOT_ALIVE H_EXCEPTION_ARGUMENT_NOT_ALIVE@endlink \n
  *          @link Exception.H_EXCEPTION_WRONG_HOME_CLASS H_EXCEPTION_WRONG_HOME_CLASS@endlink \n
  *          @link Exception.H_EXCEPTION_CLASS_ATTRIBUTE_NOT_MATCHED H_EXCEPTION_CLASS_ATTRIBUTE_NOT_MATCHED@endlink \n
  *          @link Exception.H_EXCEPTION_CLASS_INPUT_NODE_NOT_MATCHED H_EXCEPTION_CLASS_INPUT_NODE_NOT_MATCHED@endlink \n
  *          @link Exception.H_EXCEPTION_CLASS_OUTPUT_NODE_NOT_MATCHED H_EXCEPTION_CLASS_OUTPUT_NODE_NOT_MATCHED@endlink \n
  *          @link Exception.H_EXCEPTION_CLASS_SIZE_NOT_MATCHED H_EXCEPTION_CLASS_SIZE_NOT_MATCHED@endlink
  */
        public unsafe void SubstituteClass(Class newClass)
        {
            ExceptionIxsazo.ThrowArgumentIsNull(newClass);
            ExceptionIxsazo.ThrowArgumentNotAlive(!newClass.IsAlive());
            // The native status code is converted into an exception when it signals failure.
            ExceptionIxsazo.ThrowException(hcs_CApi.hcs_C.h_node_substitute_class(this.GetPointer(), newClass.GetPointer()));
        }
        /** @brief Remove an actual input from a formal input node.
  *
  * Please note that if the node is being simulated, the simulation must be restarted after calling this function.
  *
  * @param[in] formalInput
  *          A formal input node in the instance's @link InstanceNode::GetInstanceClass instance class@endlink.
  * @par Exceptions:
  *          @link ExceptionInvalidOperation ExceptionInvalidOperation@endlink \n
  * @link Exception.H_EXCEPTION_ARGUMENT_IS_NULL H_EXCEPTION_ARGUMENT_IS_NULL@endlink or
  * @link Exception.H_EXCEPTION_ARGUMENT_NOT_ALIVE H_EXCEPTION_ARGUMENT_NOT_ALIVE@endlink \n
  * @link Exception.H_EXCEPTION_WRONG_HOME_CLASS H_EXCEPTION_WRONG_HOME_CLASS@endlink \n
  * @link Exception.H_EXCEPTION_FORMAL_INPUT_NODE H_EXCEPTION_FORMAL_INPUT_NODE@endlink \n
  * @link Exception.H_EXCEPTION_EVALUATION_ON_FUNCTION_NODE_IS_RUNNING H_EXCEPTION_EVALUATION_ON_FUNCTION_NODE_IS_RUNNING@endlink \n
  * @link Exception.H_EXCEPTION_FUNCTION_NODE_CANNOT_EVALUATE H_EXCEPTION_FUNCTION_NODE_CANNOT_EVALUATE@endlink \n
  * @link Exception.H_EXCEPTION_FIXED_PARENT_SET H_EXCEPTION_FIXED_PARENT_SET@endlink
  */
        public unsafe void UnsetInput(Node formalInput)
        {
            ExceptionIxsazo.ThrowArgumentIsNull(formalInput);
            // The formal input must be alive; the native side reports a wrong class or a non-input
            // node through its status code.
            ExceptionIxsazo.ThrowArgumentNotAlive(!formalInput.IsAlive());
            ExceptionIxsazo.ThrowException(hcs_CApi.hcs_C.h_node_unset_input(this.GetPointer(), formalInput.GetPointer()));
        }
    };
};
