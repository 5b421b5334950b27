/*
 * Represents a quantile expression: a node and a probability expression. GetOperator's operator
 * code identifies it for the CompositeExpression base.
 */
using System;
using HVBA;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    /// <summary>
    /// This class represents quantile expressions.
    /// </summary>    
    [Guid("9c992b40-8f85-0a7e-3f42-9b647fd06b5f")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class QuantileExpression : CompositeExpression
    {

        /// <summary>
        /// The node becomes a NodeExpression as the first argument, and the probability becomes the
        /// second. A null node throws in the NodeExpression constructor before the list is built.
        /// </summary>
        internal QuantileExpression(Node node, Expression probability) : base(new ExpressionList(new NodeExpression(node), probability)) {}
        
        internal QuantileExpression(ExpressionList arguments) : base(arguments) {}
        
        public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_QUANTILE;
        }
        
    }

}
