/*
 * Mirrors the engine's expression trees as managed objects and converts between the two. hhh11249
 * walks a native tree from the top. A number, label or node becomes a leaf object. Any other
 * operator has its null-terminated operand list read, each operand converted first, and a subclass
 * chosen by operator. Subclasses go the other way through CreateCPointer. StringToExpression has
 * the engine parse a string against a model, converts the native result and deletes it, so callers
 * hold only managed objects.
 */
using System.Runtime.InteropServices;
using hcs_CApi;

namespace SOLRIFEN
{
	/// <summary>
	/// An expression of the engine's expression language: a constant, a node, or an operator
	/// applied to arguments. The managed tree is built first; CreateCPointer makes the native copy.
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
			/// <summary>
			/// These values are cast straight to the engine's operator type, by CompositeExpression
			/// and in hhh11249, so each must equal its engine value.
			/// </summary>
			H_OPERATOR_NUMBER = hcs_CSCallback.hcs_HType.h_operator_t.hhh17049,
			H_OPERATOR_LABEL = hcs_CSCallback.hcs_HType.h_operator_t.hhh10342,
			H_OPERATOR_NODE = hcs_CSCallback.hcs_HType.h_operator_t.hhh7577,
			H_OPERATOR_SUBTRACT = hcs_CSCallback.hcs_HType.h_operator_t.hhh16657,
			H_OPERATOR_MULTIPLY = hcs_CSCallback.hcs_HType.h_operator_t.hhh15061,
			H_OPERATOR_DIVIDE = hcs_CSCallback.hcs_HType.h_operator_t.hhh7962,
			H_OPERATOR_POWER = hcs_CSCallback.hcs_HType.h_operator_t.hhh16300,
			H_OPERATOR_NEGATE = hcs_CSCallback.hcs_HType.h_operator_t.hhh10663,
			H_OPERATOR_MOD = hcs_CSCallback.hcs_HType.h_operator_t.hhh12706,
			H_OPERATOR_MIN = hcs_CSCallback.hcs_HType.h_operator_t.hhh10334,
			H_OPERATOR_MAX = hcs_CSCallback.hcs_HType.h_operator_t.hhh7603,
			H_OPERATOR_LESS_THAN = hcs_CSCallback.hcs_HType.h_operator_t.hhh16310,
			H_OPERATOR_LESS_THAN_OR_EQUALS = hcs_CSCallback.hcs_HType.h_operator_t.hhh14669,
			H_OPERATOR_GREATER_THAN = hcs_CSCallback.hcs_HType.h_operator_t.hhh14910,
			H_OPERATOR_GREATER_THAN_OR_EQUALS = hcs_CSCallback.hcs_HType.h_operator_t.hhh6160,
			H_OPERATOR_NOT_EQUALS = hcs_CSCallback.hcs_HType.h_operator_t.hhh14074,
			H_OPERATOR_NOT = hcs_CSCallback.hcs_HType.h_operator_t.hhh11050,
			H_OPERATOR_OR = hcs_CSCallback.hcs_HType.h_operator_t.hhh5397,
			H_OPERATOR_IF = hcs_CSCallback.hcs_HType.h_operator_t.hhh16348,
			H_OPERATOR_EXP = hcs_CSCallback.hcs_HType.h_operator_t.hhh17253,
			H_OPERATOR_LOG = hcs_CSCallback.hcs_HType.h_operator_t.hhh12463,
			H_OPERATOR_LOG2 = hcs_CSCallback.hcs_HType.h_operator_t.hhh16347,
			H_OPERATOR_LOG10 = hcs_CSCallback.hcs_HType.h_operator_t.hhh7252,
			H_OPERATOR_SIN = hcs_CSCallback.hcs_HType.h_operator_t.hhh8872,
			H_OPERATOR_SINH = hcs_CSCallback.hcs_HType.h_operator_t.hhh13029,
			H_OPERATOR_TAN = hcs_CSCallback.hcs_HType.h_operator_t.hhh16546,
			H_OPERATOR_TANH = hcs_CSCallback.hcs_HType.h_operator_t.hhh15771,
			H_OPERATOR_SQRT = hcs_CSCallback.hcs_HType.h_operator_t.hhh13024,
			H_OPERATOR_FLOOR = hcs_CSCallback.hcs_HType.h_operator_t.hhh15025,
			H_OPERATOR_TRUNCATE = hcs_CSCallback.hcs_HType.h_operator_t.hhh8019,
			H_OPERATOR_STATE_INDEX = hcs_CSCallback.hcs_HType.h_operator_t.hhh12801,
			H_OPERATOR_PROBABILITY = hcs_CSCallback.hcs_HType.h_operator_t.hhh5412,
			H_OPERATOR_QUANTILE = hcs_CSCallback.hcs_HType.h_operator_t.hhh10146,
			H_OPERATOR_VARIANCE = hcs_CSCallback.hcs_HType.h_operator_t.hhh11160,
			H_OPERATOR_NORMAL = hcs_CSCallback.hcs_HType.h_operator_t.hhh8978,
			H_OPERATOR_LOGNORMAL = hcs_CSCallback.hcs_HType.h_operator_t.hhh12396,
			H_OPERATOR_GAMMA = hcs_CSCallback.hcs_HType.h_operator_t.hhh11280,
			H_OPERATOR_EXPONENTIAL = hcs_CSCallback.hcs_HType.h_operator_t.hhh16537,
			H_OPERATOR_WEIBULL = hcs_CSCallback.hcs_HType.h_operator_t.hhh16511,
			H_OPERATOR_UNIFORM = hcs_CSCallback.hcs_HType.h_operator_t.hhh16166,
			H_OPERATOR_TRIANGULAR = hcs_CSCallback.hcs_HType.h_operator_t.hhh5528,
			H_OPERATOR_PERT = hcs_CSCallback.hcs_HType.h_operator_t.hhh7561,
			H_OPERATOR_POISSON = hcs_CSCallback.hcs_HType.h_operator_t.hhh7086,
			H_OPERATOR_GEOMETRIC = hcs_CSCallback.hcs_HType.h_operator_t.hhh7291,
			H_OPERATOR_NEGATIVEBINOMIAL = hcs_CSCallback.hcs_HType.h_operator_t.hhh14100,
			H_OPERATOR_NOISYOR = hcs_CSCallback.hcs_HType.h_operator_t.hhh11918,
			H_OPERATOR_DISTRIBUTION = hcs_CSCallback.hcs_HType.h_operator_t.hhh9011,
		}

		/// <summary>
		/// CompositeExpression.CreateCPointer casts this to pick the native operator of the
		/// composite it makes.
		/// </summary>
		public abstract Expression.Operator GetOperator ();

		/// <summary>
		/// Makes a new native expression equal to this one.
		/// </summary>
		internal abstract unsafe void* CreateCPointer ();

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
			// Raises any error the operator read left, before the operator is used to pick a
			// class.
			ExceptionIxsazo.ThrowException ();
			// Leaf operators carry a value instead of operands, so they return before any operand
			// list is read.
			switch (op) {
			case Operator.H_OPERATOR_NUMBER:
				return new NumberExpression (hcs_C.h_expression_get_number (ptr));
			case Operator.H_OPERATOR_LABEL:
				return new LabelExpression (hcs_C.UTF8ToString (hcs_C.h_expression_get_label (ptr)));
			case Operator.H_OPERATOR_NODE:
				// Node.FromPointer returns the node's registered wrapper when there is one, so the
				// expression can refer to the same Node object a caller already holds.
				return new NodeExpression (Node.FromPointer (hcs_C.h_expression_get_node (ptr)));
			}
			// A null operand array means the read failed, and ThrowIfNull turns that into an
			// exception.
			void** operands = hcs_C.h_expression_get_operands (ptr);
			ExceptionIxsazo.ThrowIfNull (operands);
			ExpressionList arguments = new ExpressionList ();
			// The list ends at its first null entry, and each operand is converted before its
			// parent is built. For example, a subtraction of a multiplication and the number 100
			// first converts the multiplication (with its own operands), then the number, and then
			// wraps both in a SubtractExpression.
			for (int i = 0; hcs_C._h_expression_get_from_list (operands, i) != null; i++)
				arguments.Add (hhh11249 (hcs_C._h_expression_get_from_list (operands, i)));
			// Each class gets the converted list as it stands; the number of arguments is not
			// checked here.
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
			// Any operator value not matched above, including one with no name in Operator, ends
			// the conversion with an exception.
			default: throw new ExceptionInvalidExpression ();
			}
		}

		/// <summary>
		/// Parses an expression for the model; node names are those of the model's network. Parse
		/// errors go to parseListener (which may be null) before the parse exception is raised.
		/// </summary>
		public static unsafe Expression StringToExpression (string expression, HModel model, ParseListener parseListener)
		{
			// A null expression or model is refused; parseListener alone may be null.
			ExceptionIxsazo.ThrowArgumentIsNull (expression == null || model == null);
			// The listener is registered with the manager, with no native pointer, and the index
			// it gets is passed as user data. The engine's error handler can then reach the
			// listener during the parse.
			int index = hcs_CSCallback.hcs_Manager.toUserData (new hcs_CSCallback.hcs_HObject (parseListener, null));
			void* result;
			try {
				result = hcs_C.h_string_parse_expression (hcs_C.UTF8 (expression), model.GetPointer (), hcs_C.hcs_error_handler, (void*) index);
			} finally {
				// Releasing the index in finally removes the registration even when the parse
				// throws.
				hcs_CSCallback.hcs_Manager.Release (index);
			}
			// A null result means the parse failed; this is checked only after the listener has
			// had its messages.
			ExceptionIxsazo.ThrowIfNull (result);
			// Only the managed copy is returned, and the native result is deleted in the finally
			// block below.
			try {
				return hhh11249 (result);
			} finally {
				// The native expression is deleted even when conversion throws, for example with
				// ExceptionInvalidExpression.
				hcs_C.h_expression_delete (result);
			}
		}
	}
}
