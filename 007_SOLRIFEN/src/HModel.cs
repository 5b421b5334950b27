using System;
using HVBA;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    /// <summary>
    /// This class represents a function model.
    /// </summary>
    /// <remarks>
    /// <p>
    /// You may retrieve the <a href="class_ixsazo_expert_1_1_expression.html">expressions</a> for a <b>Model</b> 
    /// using the methods <see cref="GetExpression"/> or <see cref="GetExpressionAsString"/>
    /// and assign new expressions with <see cref="SetExpression"/> or <see cref="SetExpressionFromString"/>. The
    /// size of the arrays we are working on within the model (i.e., the number of entries in the expression array)
    /// is given by <see cref="GetSize"/>. 
    /// </p>
    /// <p>
    /// An expression may refer to the <a href="class_ixsazo_expert_1_1_node.html">nodes</a> associated
    /// with the function model through be a <a href="class_ixsazo_expert_1_1_node_expression.html">node expression</a>. 
    /// You can obtain a list of these nodes with the method <see cref="GetNodes"/> and change them with 
    /// <see cref="SetNodes"/>.
    /// </p>
    /// <p>
    /// When retrieving the <see cref="GetExpression">expression</see>
    /// that has been assigned for a specific index, the values of nodes, belonging to
    /// a <see cref="NetworkModel"/> with a finite value assigned to it in 
    /// <see cref="Node.SelectState(string)"/>, <see cref="Node.AddFinding(Interval)">finding</see> 
    /// or <see cref="Node.AddFinding(int)">finding</see>, 
    /// will be inserted as <a href="class_ixsazo_expert_1_1_number_expression.html">number expressions</a> 
    /// rather than node expressions.
    /// </p>
    /// </remarks>
    [Guid("55501c8d-e686-1797-323b-cfc91db65183")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class HModel
    {
        /// <summary>
        /// Handle to the native model; every native call goes through it via GetPointer.
        /// </summary>
        internal hcs_CSCallback.hcs_HObject nativeModel;

        /// <summary>
        /// Returns the raw native pointer, and throws ExceptionObjectNotAlive once the model is
        /// deleted so that no freed pointer reaches native code.
        /// </summary>
        internal unsafe void* GetPointer()
        {
            if (!nativeModel.IsAlive()) {
                throw new ExceptionObjectNotAlive();
            }            
            return nativeModel.Peek();
        }

        /// <summary>
        /// Check if model is alive.
        /// </summary>
        /// <returns>
        /// <b>false</b> if model has been deleted, otherwise <b>true</b>.
        /// </returns>
        public bool IsAlive()
        {
            // Unlike GetPointer, this only reports liveness and never throws.
            return nativeModel.IsAlive();
        }
        
        /// <summary>
        /// Wraps a native model that has no managed wrapper yet; only FromPointer calls this, after
        /// the lookup returns -1.
        /// </summary>
        internal unsafe HModel(void* modelPointer)
        {
            // The handle must exist before GetPointer can be used on the next line.
            nativeModel = new hcs_CSCallback.hcs_HObject(this, modelPointer);            
            // Registers this wrapper with the native model, so a later FromPointer finds it
            // instead of making a second wrapper.
            hcs_CApi.hcs_C.h_model_set_backpointer(GetPointer(), hcs_CSCallback.hcs_Manager.toUserData(nativeModel));
        }

        /// <summary>
        /// Create function model.
        /// </summary>
        /// <param name="belongsTo">
        /// A Bayesian network to create the function model in.
        /// </param>
        /// <param name="modelNodes">
        /// The nodes, which are going to describe the function model.
        /// </param>
        /// <remarks>
        /// The expression arrays in the created model have a default size of one, that is, they are scalars.
        /// <p>
        /// Upon creation the scalar expressions, which contains the value <b>0</b>, 
        /// will be assigned to the <see cref="HModel"/>. 
        /// They can be changed later with the methods <see cref="SetExpression"/> and <see cref="SetExpressionFromString"/>.
        /// </p>
        /// </remarks>
        public unsafe HModel(Node belongsTo, NodeList modelNodes)
        {
            // Both arguments are checked before native code runs, since a null would fail inside
            // the native call.
            ExceptionIxsazo.ThrowArgumentIsNull((null==belongsTo) || (null==modelNodes));
            void* modelPointer = hcs_CApi.hcs_C.h_node_new_model(belongsTo.GetPointer(), modelNodes.ToNativeList());
            // A null pointer means the native engine failed to create the model.
            ExceptionIxsazo.ThrowIfNull(modelPointer);
            nativeModel = new hcs_CSCallback.hcs_HObject(this, modelPointer);
            // Registration happens last, so only a model that was created is registered.
            hcs_CApi.hcs_C.h_model_set_backpointer(GetPointer(), hcs_CSCallback.hcs_Manager.toUserData(nativeModel));
        }

        /// <summary>
        /// Delete this model.
        /// </summary>
        /// <remarks>
        /// After execution of this method the <see cref="HModel"/> model is no longer valid.
        /// It frees the associated resources.
        /// </remarks>
        public unsafe void Delete()
        {
            // Native deletion; its error code is turned into an exception.
            ExceptionIxsazo.ThrowException(hcs_CApi.hcs_C.h_model_delete(GetPointer()));
        }

        /// <summary>
        /// Get the nodes associated with the model.
        /// </summary>
        /// <returns>
        /// A list containing the <see cref="Node">nodes</see>.
        /// </returns>
        public unsafe NodeList GetNodes()
        {
            // The native list pointer is read into a new managed NodeList on each call.
            return new NodeList(hcs_CApi.hcs_C.h_model_get_nodes(GetPointer()));
        }

        /// <summary>
        /// Maps a native pointer to a single managed wrapper, reusing an existing one so identity
        /// is kept.
        /// </summary>
        internal static unsafe HModel FromPointer(void* modelPointer)
        {
            // A null pointer signals a native error; ThrowException is expected to raise it, and
            // null is returned only if it does not.
            if (modelPointer == null) {
                ExceptionIxsazo.ThrowException();
                return null;
             } else {
                HModel model = null;
                int index;
                index = hcs_CApi.hcs_C.h_model_get_backpointer(modelPointer);
                // -1 means no wrapper is registered yet for this pointer.
                if (-1 == index) {
                    model = new HModel(modelPointer);                    
                 } else {                     
                    // Looks up the wrapper that the constructor registered for this pointer.
                    model = (HModel)hcs_CSCallback.hcs_Manager.hcs_GetHObject(index).hcs_GetCSApiObject();
                }
                return model;
            }
        }

        /// <summary>
        /// Get the number of entries used to represent the function model.
        /// </summary>
        /// <returns>
        /// The number of entries in the arrays.
        /// </returns>
        /// <remarks>
        /// The expression arrays in a model always have the same size.
        /// </remarks>
        public unsafe int GetSize()
        {
            uint rawSize;
            // The native size is unsigned; errors are found through ThrowException and not through
            // the return value.
            rawSize = hcs_CApi.hcs_C.h_model_get_size(GetPointer());
            ExceptionIxsazo.ThrowException();
            // prune turns the unsigned size into an int.
            return Conversion.prune(rawSize);
        }

        /// <summary>
        /// Set the number of samples desired in each interval when intervals are used in the model.
        /// </summary>
        /// <param name="count">
        /// The number of samples.
        /// </param>
        public unsafe void SetNumberOfSamplesPerInterval(int count)
        {
            // The count is passed through prune before the native call; the native error code is
            // turned into an exception.
            ExceptionIxsazo.ThrowException(hcs_CApi.hcs_C.h_model_set_number_of_samples_per_interval(GetPointer(), Conversion.prune(count)));
        }

        /// <summary>
        /// Get the number of samples used in each interval when intervals are used in the model.
        /// </summary>
        /// <returns>
        /// The number of samples in each interval.
        /// </returns>
        public unsafe int GetNumberOfSamplesPerInterval()
        {
            int count = hcs_CApi.hcs_C.h_model_get_number_of_samples_per_interval(GetPointer());
            // A negative count means a native error.
            ExceptionIxsazo.ThrowIfUnderZero(count);
            // The cast is sound only after the negative check above.
            return Conversion.prune((uint)count);
        }

        /// <summary>
        /// Retrieve the expression for the entry at a given index.
        /// </summary>
        /// <param name="index">
        /// The zero-based index.
        /// </param>
        /// <returns>
        /// The <see cref="Expression"/> set in this entry.
        /// </returns>
        /// <remarks>
        /// Every entry in the array holds an expression. When the index is outside the range of the
        /// array an exception is thrown.      
        /// <p>
        /// The expression for the entry at the given index contains all the values, 
        /// belonging to a <see cref="NetworkModel"/>, 
        /// inserted as <a href="class_ixsazo_expert_1_1_number_expression.html">number expressions</a> 
        /// rather than node expressions.
        /// </p>
        /// </remarks>
        public unsafe Expression GetExpression(int index)
        {
            // An index out of range makes the native call return null, and the next line throws on
            // that.
            void* expressionPointer = hcs_CApi.hcs_C.h_model_get_expression(GetPointer(), Conversion.prune(index));
            ExceptionIxsazo.ThrowIfNull(expressionPointer);
            return Expression.hhh11249(expressionPointer);
        }


        /// <summary>
        /// Assign an expression to an entry in the arrays.
        /// </summary>
        /// <param name="index">
        /// The zero-based index.
        /// </param>
        /// <param name="expression">
        /// The <see cref="Expression"/> which is going to be assigned to the entry at the 
        /// specified <paramref name="index"/>.
        /// </param>
        /// <remarks>
        /// The <paramref name="expression"/> given to an entry in an array, is allowed to use
        /// any of the arguments, that has been given to the function model.
        /// <p>
        /// When an expression is assigned to an array entry:
        /// </p>
        /// <ul>
        /// <li>An explicit reference to a <see cref="NodeExpression">node</see>, belonging 
        /// to a <see cref="NetworkModel"/> model,  will be replaced by its 
        /// <see cref="NodeValue.GetMean()">mean value</see>, if the node is numbered and
        /// has a <see cref="Node.SelectState(string)">state selected</see> or 
        /// is <see cref="Node.AddFinding(Interval)">observed</see> in an interval or a state index.
        /// </li>
        /// <li>The information about the model arguments with their possible values are deleted.
        /// The <see cref="NodeValue.GetMean()">mean value</see> 
        /// for each argument will be used as its possible (constant) value.
        /// </li>
        /// </ul>
        /// </remarks>
        /// <exception cref="ExceptionExpressionSyntax">Thrown if the expression contains a state index
        /// of a node that does not have a state selected.</exception>
        public unsafe void SetExpression(int index, Expression expression)
        {
            // A native copy is built before the assignment; a failure while building it is thrown
            // by the next line.
            void* expressionPointer = expression.CreateCPointer();
            ExceptionIxsazo.ThrowException();
            // If the assignment fails, the native copy built above is freed before the exception
            // is thrown again.
            try {
                ExceptionIxsazo.ThrowException(hcs_CApi.hcs_C.h_model_set_expression(GetPointer(), Conversion.prune(index), expressionPointer));
            } catch (ExceptionIxsazo e) {
                hcs_CApi.hcs_C.h_expression_delete(expressionPointer);
                throw e;
            }
        }

        /// <summary>
        /// Assign an expression to an entry in the arrays.
        /// </summary>
        /// <param name="index">
        /// The zero-based index.
        /// </param>
        /// <param name="expression">
        /// The expression, which is going to be assigned to the entry at the 
        /// specified <paramref name="index"/>.
        /// </param>
        /// <param name="parseListener">
        /// An object implementing the callback method for errors that might occur when parsing the expression
        /// contained in the string <paramref name="expression"/>.
        /// <p>
        /// If there are no parse errors, the value will be <b>null</b>.
        /// </p>
        /// </param>
        /// <remarks>
        /// The <paramref name="expression"/> given to an entry in an array, is allowed to use
        /// any of the arguments, that has been given to the function model.
        /// <p>
        /// When an expression is assigned to an array entry:
        /// </p>
        /// <ul>
        /// <li>An explicit reference to a <see cref="NodeExpression">node</see>, belonging 
        /// to a <see cref="NetworkModel"/> model,  will be replaced by its 
        /// <see cref="NodeValue.GetMean()">mean value</see>, if the node is numbered and
        /// has a <see cref="Node.SelectState(string)">state selected</see> or 
        /// is <see cref="Node.AddFinding(Interval)">observed</see> in an interval or a state index.
        /// </li>
        /// <li>The information about the model arguments with their possible values are deleted.
        /// The <see cref="NodeValue.GetMean()">mean value</see> 
        /// for each argument will be used as its possible (constant) value.
        /// </li>
        /// </ul>
        /// </remarks>
        /// <exception cref="ExceptionExpressionSyntax">Thrown if the expression contains a state index
        /// of a node that does not have a state selected.</exception>
        public void SetExpressionFromString(int index, string expression, ParseListener parseListener)
        {
            // The string is parsed against this model, and parse errors go to parseListener; the
            // result is then assigned like any expression.
            Expression parsedExpression = Expression.StringToExpression(expression, this, parseListener);
            SetExpression(index, parsedExpression);
        }
        
    }

}
