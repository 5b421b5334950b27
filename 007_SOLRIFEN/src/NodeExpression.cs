using System;
using HVBA;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    /// <summary>
    /// This class represents <a href="class_ixsazo_expert_1_1_node.html">node</a> expressions.
    /// </summary>    
    [Guid("0594602a-4306-d9c6-b8b5-438b45471e40")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class NodeExpression : Expression
    {

        /// <summary>
        /// The wrapped node; the constructor never lets it be null.
        /// </summary>
        internal Node n = null;
        internal NodeExpression(Node node) {
            // A null node is rejected here, because CreateCPointer dereferences it later.
            ExceptionIxsazo.ThrowArgumentIsNull(node);
            n = node;
        }

        /// <summary>
        /// Get the <see cref="Node">node</see> associated with the <see cref="NodeExpression"/>.
        /// </summary>
        /// <returns>
        /// The associated <see cref="Node"/>
        /// </returns>
        public Node GetNode()
        {
            return n;
        }
        
        /// <summary>
        /// Fixed operator tag for a node reference.
        /// </summary>
        public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_NODE;
        }
        
        /// <summary>
        /// Builds a native node expression from the node's native handle; a null result raises the
        /// engine's pending error.
        /// </summary>
        internal unsafe override void* CreateCPointer() {
            void* created = hcs_CApi.hcs_C.h_node_make_expression(n.GetPointer());
            ExceptionIxsazo.ThrowIfNull(created);
            return created;
        }


    }

}
