/*
 * Builds expression trees by hand and by parsing strings, stores them in the cells of an HModel
 * and compares trees through Show, a text rendering. Network supplies a numbered node x with three
 * states and a labelled node y with two. The model belongs to y and spans x, so it has one cell
 * per state of x. Parse failures reach Listener and also raise ExceptionParse.
 */
using System.Collections.Generic;
using System.Linq;
using SOLRIFEN;
using Xunit;

public class ExpressionTests
{
	class Listener : ParseListener
	{
		public List<(int, string)> Errors = new List<(int, string)>();
		public void ParseError(int position, string msg) => Errors.Add((position, msg));
	}

	/// <summary>
	/// Renders a tree as text: operator names lose their prefix, numbers use the invariant culture
	/// so 2.5 never prints as 2,5, labels are quoted, and nodes print as a hash code so two
	/// renderings of the same node object match.
	/// </summary>
	static string Show(Expression e)
	{
		// For example, H_OPERATOR_DIVIDE becomes DIVIDE; only the composite branch uses it.
		string op = e.GetOperator().ToString().Substring("H_OPERATOR_".Length);
		switch (e)
		{
			case NumberExpression n: return n.GetNumber().ToString(System.Globalization.CultureInfo.InvariantCulture);
			case LabelExpression l: return "\"" + l.GetLabel() + "\"";
			case NodeExpression n: return "#" + n.GetNode().GetHashCode();
			// Every other expression is taken as composite, and its arguments are rendered
			// recursively.
			default: return op + "(" + string.Join(",", ((CompositeExpression)e).GetArguments().Cast<Expression>().Select(Show)) + ")";
		}
	}

	static (Domain, NumberedDCNode, LabelledDCNode) Network()
	{
		var domain = new Domain();
		var x = new NumberedDCNode(domain);
		x.SetNumberOfStates(3);
		x.SetName("x");
		var y = new LabelledDCNode(domain);
		y.SetNumberOfStates(2);
		y.SetName("y");
		return (domain, x, y);
	}

	[Fact]
	public void TreeFromPublicClassesKeepsOperatorAndArguments()
	{
		var (_, x, _) = Network();
		var e = new DivideExpression(new NumberExpression(6), new NodeExpression(x));
		Assert.Equal(Expression.Operator.H_OPERATOR_DIVIDE, e.GetOperator());
		Assert.Equal(6, ((NumberExpression)e.GetArguments()[0]).GetNumber());
		Assert.Same(x, ((NodeExpression)e.GetArguments()[1]).GetNode());
	}

	[Fact]
	public void ModelSpansTheConfigurationsOfItsNodes()
	{
		var (_, x, y) = Network();
		var model = new HModel(y, new NodeList { x });
		Assert.Equal(new Node[] { x }, model.GetNodes().Cast<Node>());
		// Size 3 gives one cell per state of x; the owner y may not be one of the model's nodes,
		// as the last assertion shows.
		Assert.Equal(3, model.GetSize());
		model.SetNumberOfSamplesPerInterval(40);
		Assert.Equal(40, model.GetNumberOfSamplesPerInterval());
		// A cell with nothing stored gives null.
		Assert.Null(model.GetExpression(0));
		model.Delete();
		Assert.False(model.IsAlive());
		Assert.Throws<ExceptionObjectNotAlive>(() => model.GetSize());
		Assert.Throws<ExceptionUsage>(() => new HModel(y, null));
		Assert.Throws<ExceptionUsage>(() => new HModel(y, new NodeList { y }));
	}

	[Fact]
	public void StoredExpressionComesBackEqual()
	{
		var (_, x, y) = Network();
		var model = new HModel(y, new NodeList { x });
		var e = new DistributionDistribution(new ExpressionList {
			new DivideExpression(new NodeExpression(x), new NumberExpression(2.5)), new LabelExpression("high") });
		model.SetExpression(2, e);
		Assert.Equal(Show(e), Show(model.GetExpression(2)));
		// The node inside the stored tree comes back as the very wrapper x.
		Assert.Same(x, ((NodeExpression)((CompositeExpression)((CompositeExpression)model.GetExpression(2)).GetArguments()[0]).GetArguments()[0]).GetNode());
		// Cells run from 0 to 2, so 3 is refused for both storing and reading.
		Assert.Throws<ExceptionUsage>(() => model.SetExpression(3, e));
		Assert.Throws<ExceptionUsage>(() => model.GetExpression(3));
	}

	[Fact]
	public void ExpressionParsedFromAString()
	{
		var (_, x, y) = Network();
		var model = new HModel(y, new NodeList { x });
		var listener = new Listener();
		// The expected tree shows the precedence: unary minus binds to x, ^ becomes POWER, * and /
		// group left to right, and != is applied last.
		model.SetExpressionFromString(1, "if(x <= 2, Normal(-x, 2 ^ 3), state_index(y) * \"a\" / 4) != 1.5", listener);
		Expression e = model.GetExpression(1);
		// Hash codes are swapped for #X and #Y so the expected text stays fixed.
		Assert.Equal("NOT_EQUALS(IF(LESS_THAN_OR_EQUALS(#X,2),NORMAL(NEGATE(#X),POWER(2,3)),DIVIDE(MULTIPLY(STATE_INDEX(#Y),\"a\"),4)),1.5)",
			Show(e).Replace("#" + x.GetHashCode(), "#X").Replace("#" + y.GetHashCode(), "#Y"));
		Assert.Empty(listener.Errors);
	}

	[Fact]
	public void SyntaxErrorReachesTheListenerAndRaisesTheParseException()
	{
		var (_, x, y) = Network();
		var model = new HModel(y, new NodeList { x });
		var listener = new Listener();
		Assert.Throws<ExceptionParse>(() => model.SetExpressionFromString(0, "x * (2 - ", listener));
		// Position 9 is the length of the input "x * (2 - ", where the input ends.
		Assert.Equal(9, Assert.Single(listener.Errors).Item1);
		// z names no node, so parsing fails; a null listener is accepted here, and the first
		// listener hears nothing more.
		Assert.Throws<ExceptionParse>(() => model.SetExpressionFromString(0, "z + 1", null));
		Assert.Single(listener.Errors);
		// Failed parses leave cell 0 empty.
		Assert.Null(model.GetExpression(0));
		Assert.Throws<ExceptionUsage>(() => model.SetExpressionFromString(3, "x", listener));
	}
}
