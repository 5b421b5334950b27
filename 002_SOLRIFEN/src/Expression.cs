using System.Runtime.InteropServices;
using hcs_CApi;

namespace SOLRIFEN
{
	/// <summary>
	/// An expression of the engine's expression language: a constant, a node, or an operator
	/// applied to arguments. The managed tree is built first; hhh14502 makes the native copy.
	/// </summary>
	[Guid("59f6308a-6c63-4bcb-a7a5-7bcd5ed989e3")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public abstract class Expression
	{
		/// <summary>
		/// The operators; the values are the engine's.
		/// </summary>
		public enum Operator
		{
			H_OPERATOR_NUMBER = hhh14692.hhh5070.hhh7499.hhh17049,
			H_OPERATOR_LABEL = hhh14692.hhh5070.hhh7499.hhh10342,
			H_OPERATOR_NODE = hhh14692.hhh5070.hhh7499.hhh7577,
			H_OPERATOR_SUBTRACT = hhh14692.hhh5070.hhh7499.hhh16657,
			H_OPERATOR_MULTIPLY = hhh14692.hhh5070.hhh7499.hhh15061,
			H_OPERATOR_DIVIDE = hhh14692.hhh5070.hhh7499.hhh7962,
			H_OPERATOR_POWER = hhh14692.hhh5070.hhh7499.hhh16300,
			H_OPERATOR_NEGATE = hhh14692.hhh5070.hhh7499.hhh10663,
			H_OPERATOR_MOD = hhh14692.hhh5070.hhh7499.hhh12706,
			H_OPERATOR_MIN = hhh14692.hhh5070.hhh7499.hhh10334,
			H_OPERATOR_MAX = hhh14692.hhh5070.hhh7499.hhh7603,
			H_OPERATOR_LESS_THAN = hhh14692.hhh5070.hhh7499.hhh16310,
			H_OPERATOR_LESS_THAN_OR_EQUALS = hhh14692.hhh5070.hhh7499.hhh14669,
			H_OPERATOR_GREATER_THAN = hhh14692.hhh5070.hhh7499.hhh14910,
			H_OPERATOR_GREATER_THAN_OR_EQUALS = hhh14692.hhh5070.hhh7499.hhh6160,
			H_OPERATOR_NOT_EQUALS = hhh14692.hhh5070.hhh7499.hhh14074,
			H_OPERATOR_NOT = hhh14692.hhh5070.hhh7499.hhh11050,
			H_OPERATOR_OR = hhh14692.hhh5070.hhh7499.hhh5397,
			H_OPERATOR_IF = hhh14692.hhh5070.hhh7499.hhh16348,
			H_OPERATOR_EXP = hhh14692.hhh5070.hhh7499.hhh17253,
			H_OPERATOR_LOG = hhh14692.hhh5070.hhh7499.hhh12463,
			H_OPERATOR_LOG2 = hhh14692.hhh5070.hhh7499.hhh16347,
			H_OPERATOR_LOG10 = hhh14692.hhh5070.hhh7499.hhh7252,
			H_OPERATOR_SIN = hhh14692.hhh5070.hhh7499.hhh8872,
			H_OPERATOR_SINH = hhh14692.hhh5070.hhh7499.hhh13029,
			H_OPERATOR_TAN = hhh14692.hhh5070.hhh7499.hhh16546,
			H_OPERATOR_TANH = hhh14692.hhh5070.hhh7499.hhh15771,
			H_OPERATOR_SQRT = hhh14692.hhh5070.hhh7499.hhh13024,
			H_OPERATOR_FLOOR = hhh14692.hhh5070.hhh7499.hhh15025,
			H_OPERATOR_TRUNCATE = hhh14692.hhh5070.hhh7499.hhh8019,
			H_OPERATOR_STATE_INDEX = hhh14692.hhh5070.hhh7499.hhh12801,
			H_OPERATOR_PROBABILITY = hhh14692.hhh5070.hhh7499.hhh5412,
			H_OPERATOR_QUANTILE = hhh14692.hhh5070.hhh7499.hhh10146,
			H_OPERATOR_VARIANCE = hhh14692.hhh5070.hhh7499.hhh11160,
			H_OPERATOR_NORMAL = hhh14692.hhh5070.hhh7499.hhh8978,
			H_OPERATOR_LOGNORMAL = hhh14692.hhh5070.hhh7499.hhh12396,
			H_OPERATOR_GAMMA = hhh14692.hhh5070.hhh7499.hhh11280,
			H_OPERATOR_EXPONENTIAL = hhh14692.hhh5070.hhh7499.hhh16537,
			H_OPERATOR_WEIBULL = hhh14692.hhh5070.hhh7499.hhh16511,
			H_OPERATOR_UNIFORM = hhh14692.hhh5070.hhh7499.hhh16166,
			H_OPERATOR_TRIANGULAR = hhh14692.hhh5070.hhh7499.hhh5528,
			H_OPERATOR_PERT = hhh14692.hhh5070.hhh7499.hhh7561,
			H_OPERATOR_POISSON = hhh14692.hhh5070.hhh7499.hhh7086,
			H_OPERATOR_GEOMETRIC = hhh14692.hhh5070.hhh7499.hhh7291,
			H_OPERATOR_NEGATIVEBINOMIAL = hhh14692.hhh5070.hhh7499.hhh14100,
			H_OPERATOR_NOISYOR = hhh14692.hhh5070.hhh7499.hhh11918,
			H_OPERATOR_DISTRIBUTION = hhh14692.hhh5070.hhh7499.hhh9011,
		}

		public abstract Expression.Operator GetOperator ();

		/// <summary>
		/// Makes a new native expression equal to this one.
		/// </summary>
		internal abstract unsafe void* hhh14502 ();

		/// <summary>
		/// Builds a new managed tree equal to a native expression; a null pointer raises the
		/// pending engine error and otherwise yields null.
		/// </summary>
		internal static unsafe Expression hhh11249 (void* ptr)
		{
			if (ptr == null) {
				ExceptionIxsazo.ThrowException ();
				return null;
			}
			Operator op = (Operator) hcs_C.h_expression_get_operator (ptr);
			ExceptionIxsazo.ThrowException ();
			switch (op) {
			case Operator.H_OPERATOR_NUMBER:
				return new NumberExpression (hcs_C.h_expression_get_number (ptr));
			case Operator.H_OPERATOR_LABEL:
				return new LabelExpression (hcs_C.UTF8ToString (hcs_C.h_expression_get_label (ptr)));
			case Operator.H_OPERATOR_NODE:
				return new NodeExpression (Node.hhh9046 (hcs_C.h_expression_get_node (ptr)));
			}
			void** operands = hcs_C.h_expression_get_operands (ptr);
			ExceptionIxsazo.ThrowIfNull (operands);
			ExpressionList arguments = new ExpressionList ();
			for (int i = 0; hcs_C._h_expression_get_from_list (operands, i) != null; i++)
				arguments.Add (hhh11249 (hcs_C._h_expression_get_from_list (operands, i)));
			switch (op) {
			case Operator.H_OPERATOR_SUBTRACT: return new SubtractExpression (arguments);
			case Operator.H_OPERATOR_MULTIPLY: return new MultiplyExpression (arguments);
			case Operator.H_OPERATOR_DIVIDE: return new DivideExpression (arguments);
			case Operator.H_OPERATOR_POWER: return new PowerExpression (arguments);
			case Operator.H_OPERATOR_NEGATE: return new NegateExpression (arguments);
			case Operator.H_OPERATOR_MOD: return new ModExpression (arguments);
			case Operator.H_OPERATOR_MIN: return new MinExpression (arguments);
			case Operator.H_OPERATOR_MAX: return new MaxExpression (arguments);
			case Operator.H_OPERATOR_LESS_THAN: return new LessThanExpression (arguments);
			case Operator.H_OPERATOR_LESS_THAN_OR_EQUALS: return new LessThanOrEqualsExpression (arguments);
			case Operator.H_OPERATOR_GREATER_THAN: return new GreaterThanExpression (arguments);
			case Operator.H_OPERATOR_GREATER_THAN_OR_EQUALS: return new GreaterThanOrEqualsExpression (arguments);
			case Operator.H_OPERATOR_NOT_EQUALS: return new NotEqualsExpression (arguments);
			case Operator.H_OPERATOR_NOT: return new NotExpression (arguments);
			case Operator.H_OPERATOR_OR: return new OrExpression (arguments);
			case Operator.H_OPERATOR_IF: return new IfExpression (arguments);
			case Operator.H_OPERATOR_EXP: return new ExpExpression (arguments);
			case Operator.H_OPERATOR_LOG: return new LogExpression (arguments);
			case Operator.H_OPERATOR_LOG2: return new Log2Expression (arguments);
			case Operator.H_OPERATOR_LOG10: return new Log10Expression (arguments);
			case Operator.H_OPERATOR_SIN: return new SinExpression (arguments);
			case Operator.H_OPERATOR_SINH: return new SinhExpression (arguments);
			case Operator.H_OPERATOR_TAN: return new TanExpression (arguments);
			case Operator.H_OPERATOR_TANH: return new TanhExpression (arguments);
			case Operator.H_OPERATOR_SQRT: return new SqrtExpression (arguments);
			case Operator.H_OPERATOR_FLOOR: return new FloorExpression (arguments);
			case Operator.H_OPERATOR_TRUNCATE: return new TruncateExpression (arguments);
			case Operator.H_OPERATOR_STATE_INDEX: return new StateIndexExpression (arguments);
			case Operator.H_OPERATOR_PROBABILITY: return new ProbabilityExpression (arguments);
			case Operator.H_OPERATOR_QUANTILE: return new QuantileExpression (arguments);
			case Operator.H_OPERATOR_VARIANCE: return new VarianceExpression (arguments);
			case Operator.H_OPERATOR_NORMAL: return new NormalDistribution (arguments);
			case Operator.H_OPERATOR_LOGNORMAL: return new LogNormalDistribution (arguments);
			case Operator.H_OPERATOR_GAMMA: return new GammaDistribution (arguments);
			case Operator.H_OPERATOR_EXPONENTIAL: return new ExponentialDistribution (arguments);
			case Operator.H_OPERATOR_WEIBULL: return new WeibullDistribution (arguments);
			case Operator.H_OPERATOR_UNIFORM: return new UniformDistribution (arguments);
			case Operator.H_OPERATOR_TRIANGULAR: return new TriangularDistribution (arguments);
			case Operator.H_OPERATOR_PERT: return new PERTDistribution (arguments);
			case Operator.H_OPERATOR_POISSON: return new PoissonDistribution (arguments);
			case Operator.H_OPERATOR_GEOMETRIC: return new GeometricDistribution (arguments);
			case Operator.H_OPERATOR_NEGATIVEBINOMIAL: return new NegativeBinomialDistribution (arguments);
			case Operator.H_OPERATOR_NOISYOR: return new NoisyOrDistribution (arguments);
			case Operator.H_OPERATOR_DISTRIBUTION: return new DistributionDistribution (arguments);
			default: throw new ExceptionInvalidExpression ();
			}
		}

		/// <summary>
		/// Parses an expression for the model; node names are those of the model's network. Parse
		/// errors go to parseListener (which may be null) before the parse exception is raised.
		/// </summary>
		public static unsafe Expression StringToExpression (string expression, HModel model, ParseListener parseListener)
		{
			ExceptionIxsazo.ThrowArgumentIsNull (expression == null || model == null);
			int index = hhh14692.hhh12374.hhh13455 (new hhh14692.hhh6893 (parseListener, null));
			void* result;
			try {
				result = hcs_C.h_string_parse_expression (hcs_C.UTF8 (expression), model.hhh8056 (), hcs_C.hcs_error_handler, (void*) index);
			} finally {
				hhh14692.hhh12374.Release (index);
			}
			ExceptionIxsazo.ThrowIfNull (result);
			try {
				return hhh11249 (result);
			} finally {
				hcs_C.h_expression_delete (result);
			}
		}
	}
}
