namespace SOLRIFEN 
{
	///<summary> The distribution-distribution operator </summary>
	public class DistributionDistribution : CompositeExpression {
		/** Constructor
		* @param [in] arguments the arguments for the operator
		*/
		public DistributionDistribution(ExpressionList arguments) : base(new ExpressionList(arguments)){}

		///<summary> The operator of this expression <returns> the operator H_OPERATOR_DISTRIBUTION</returns></summary>
		public override Expression.Operator GetOperator() { 
			// Always reports the distribution operator, whatever the arguments hold.
			return Expression.Operator.H_OPERATOR_DISTRIBUTION;
		}
	}
}
