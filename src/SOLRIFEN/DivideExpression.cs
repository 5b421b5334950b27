namespace SOLRIFEN 
{
	///<summary>The divide operator.</summary>
	public class DivideExpression : CompositeExpression {
		/** Constructor
		* @param [in] nominator the nominator
		* @param [in] denominator the denominator
		*/
		public DivideExpression(Expression nominator, Expression denominator) : base(new ExpressionList(nominator, denominator)){}

		/** Constructor
		* @param [in/out] arguments the argument to the operator. 
		*/
		internal DivideExpression(ExpressionList arguments) : base(arguments){}

		///<summary> The operator of this expression <returns> the operator H_OPERATOR_DIVIDE</returns></summary>
		public override Expression.Operator GetOperator() { 
			// Always reports the divide operator; the first argument is the nominator, the second
			// the denominator.
			return Expression.Operator.H_OPERATOR_DIVIDE;
		}
	}
}
