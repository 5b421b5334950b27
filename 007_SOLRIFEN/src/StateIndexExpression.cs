/*
 * Represents the state index of a discrete node as a one-argument composite expression.
 * GetOperator returns the state-index operator code.
 */
using System;
using HVBA;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    /// <summary>
    /// This class represents state index expressions.
    /// </summary>    
    [Guid("1479fb3e-ef33-6307-647d-af3f3a7bbeb1")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class StateIndexExpression : CompositeExpression
    {
        /// <summary>
        /// The node is wrapped in a NodeExpression as the single argument, so a null node is
        /// rejected there before the base sees it.
        /// </summary>
        internal StateIndexExpression(DiscreteNode node) : base(new ExpressionList(new NodeExpression(node))) {}

        internal StateIndexExpression(ExpressionList arguments) : base(arguments) {}

        public override Expression.Operator GetOperator()
        {
            return SOLRIFEN.Expression.Operator.H_OPERATOR_STATE_INDEX;
        }
        
    }

}
