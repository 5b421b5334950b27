/*
 * Propagates evidence through a small network A → B and checks the engine's answers against
 * numbers worked out by hand from the probabilities given at Network. With no evidence, P(B=0) =
 * 0.3·0.9 + 0.7·0.2 = 0.41 and P(B=1) = 0.03 + 0.56 = 0.59, figures several tests reuse. Other
 * tests add an interval node, a utility node with a model, a function node, and cases the engine
 * refuses.
 */
using System.Linq;
using SOLRIFEN;
using Xunit;
using Eq = SOLRIFEN.Domain.Equilibrium;
using Mode = SOLRIFEN.Domain.EvidenceMode;

public class PropagationTests
{
	// P(A) = (0.3, 0.7); P(B | A=0) = (0.9, 0.1), P(B | A=1) = (0.2, 0.8); B's states have values 1 and 5.
	static (Domain, LabelledDCNode, NumberedDCNode) Network()
	{
		var domain = new Domain();
		var a = new LabelledDCNode(domain);
		a.SetNumberOfStates(2);
		a.SetName("A");
		var b = new NumberedDCNode(domain);
		b.SetNumberOfStates(2);
		b.SetName("B");
		b.SetStateValue(0, 1);
		b.SetStateValue(1, 5);
		b.AddParent(a);
		// A's data 3 and 7 are not normalised, yet the expected figures use 0.3 and 0.7. B's items
		// run with B fastest: 0 and 1 for A=0, then 2 and 3 for A=1.
		float[] pa = { 3, 7 }, pb = { 0.9f, 0.1f, 0.2f, 0.8f };
		for (int i = 0; i < 2; i++)
			a.GetTable().SetDataItem(i, pa[i]);
		for (int i = 0; i < 4; i++)
			b.GetTable().SetDataItem(i, pb[i]);
		return (domain, a, b);
	}

	static JunctionTree Compiled(Domain domain)
	{
		domain.Compile();
		return Assert.Single(domain.GetJunctionTrees());
	}

	[Fact]
	public void CompiledDomainHasOneTreeWithOneClique()
	{
		var (domain, a, b) = Network();
		// An unlinked continuous node is added, and the domain still gives one tree with one
		// clique; its total size 4 is the 2 × 2 configurations of A and B.
		new ContinuousChanceNode(domain);
		JunctionTree tree = Compiled(domain);
		Clique root = tree.GetRoot();
		Assert.Same(root, Assert.Single(tree.GetCliques()));
		Assert.Same(tree, domain.GetJunctionTrees()[0]);
		Assert.Equal(4, tree.GetTotalSize());
		Assert.Equal(4, tree.GetTotalCGSize());
	}

	[Fact]
	public void EvidenceGivesThePosteriorAndTheStateOfThePropagation()
	{
		var (domain, a, b) = Network();
		JunctionTree tree = Compiled(domain);
		Assert.True(tree.EquilibriumIs(Eq.H_EQUILIBRIUM_NONE));
		b.SelectState(1);
		Assert.True(tree.EvidenceToPropagate());
		tree.Propagate(Eq.H_EQUILIBRIUM_SUM, Mode.H_EVIDENCE_MODE_NORMAL);
		// P(A=0 | B=1) = P(A=0, B=1) / P(B=1) = 0.3 · 0.1 / 0.59.
		Assert.Equal(0.03 / 0.59, a.GetBelief(0), 5);
		Assert.Equal(0.56 / 0.59, a.GetBelief(1), 5);
		Assert.Equal(1, b.GetBelief(1), 5);
		Assert.True(tree.EvidenceIsPropagated());
		Assert.False(tree.EvidenceToPropagate());
		Assert.False(tree.TablesToPropagate());
		Assert.False(tree.LikelihoodIsPropagated());
		Assert.False(tree.CgEvidenceIsPropagated());
		Assert.True(tree.EquilibriumIs(Eq.H_EQUILIBRIUM_SUM));
		Assert.True(tree.EvidenceModeIs(Mode.H_EVIDENCE_MODE_NORMAL));
		Assert.False(tree.EvidenceModeIs(Mode.H_EVIDENCE_MODE_FAST_RETRACTION));
		a.GetTable().SetDataItem(0, 4);
		// Changing a table after propagation counts as tables waiting to be propagated.
		Assert.True(tree.TablesToPropagate());
	}

	[Fact]
	public void ConflictComparesTheFindingsWithTheirJointProbability()
	{
		var (domain, a, b) = Network();
		JunctionTree tree = Compiled(domain);
		tree.Propagate(Eq.H_EQUILIBRIUM_SUM, Mode.H_EVIDENCE_MODE_NORMAL);
		// Without findings the conflict is 1.
		Assert.Equal(1, tree.GetConflict(), 6);
		a.SelectState(0);
		b.SelectState(1);
		tree.Propagate(Eq.H_EQUILIBRIUM_SUM, Mode.H_EVIDENCE_MODE_NORMAL);
		// Conflict = P(A=0) · P(B=1) / P(A=0, B=1) = 0.3 · 0.59 / 0.03 = 5.9.
		Assert.Equal(0.3 * 0.59 / 0.03, tree.GetConflict(), 4);
	}

	[Fact]
	public void QuantilesFollowTheBeliefs()
	{
		var (domain, a, b) = Network();
		var c = new IntervalDCNode(domain);
		c.SetNumberOfStates(2);
		c.SetStateValue(1, 10);
		c.SetStateValue(2, 20);
		Compiled(domain).Propagate(Eq.H_EQUILIBRIUM_SUM, Mode.H_EVIDENCE_MODE_NORMAL);
		// B's marginal puts 0.41 on value 1 and 0.59 on value 5, so quantile 0.3 is 1 and quantile
		// 0.5 is 5.
		Assert.Equal(1, b.GetQuantile(0.3));
		Assert.Equal(5, b.GetQuantile(0.5));
		// The expected figures fit a belief of 0.5 per interval over boundaries 0, 10 and 20,
		// spread evenly inside each interval. So 0.25 lies halfway into the first interval, giving
		// 5, and 0.75 lies halfway into the second, giving 15.
		Assert.Equal(5, c.GetQuantile(0.25), 6);
		Assert.Equal(15, c.GetQuantile(0.75), 6);
		// 1.5 is not a probability.
		Assert.Throws<ExceptionUsage>(() => c.GetQuantile(1.5));
	}

	[Fact]
	public void UtilityTableComesFromItsModelAndGivesTheExpectedUtility()
	{
		var (domain, a, b) = Network();
		var u = new UtilityNode(domain);
		u.AddParent(a);
		u.AddParent(b);
		var model = new HModel(u, new NodeList { a });
		// Cell 0 covers A=0 and cell 1 covers A=1. With B's values 1 and 5, the table becomes 2
		// and 10 for A=0, and -1 and -5 for A=1.
		model.SetExpressionFromString(0, "B * 2", null);
		model.SetExpressionFromString(1, "0 - B", null);
		u.GenerateTable();
		Assert.Equal(new[] { 2f, 10f, -1f, -5f }, new[] { 0, 1, 2, 3 }.Select(u.GetTable().GetDataItem));
		Compiled(domain).Propagate(Eq.H_EQUILIBRIUM_SUM, Mode.H_EVIDENCE_MODE_NORMAL);
		// Expected utility = 0.27·2 + 0.03·10 + 0.14·(−1) + 0.56·(−5) = 0.54 + 0.30 − 0.14 − 2.80
		// = −2.1, and the variance below is E[U²] − (−2.1)².
		Assert.Equal(-2.1, u.GetExpectedUtility(), 4);
		Assert.Equal(0.27 * 4 + 0.03 * 100 + 0.14 * 1 + 0.56 * 25 - 2.1 * 2.1, u.GetVarianceOfUtility(), 3);
		Assert.Equal(-5, u.GetMinUtility());
		Assert.Equal(10, u.GetMaxUtility());
		Assert.Equal(-2.1, u.GetSampledUtility(), 4);
		var orphan = new UtilityNode(domain);
		// A utility node with no model cannot generate its table.
		Assert.Throws<ExceptionUsage>(() => orphan.GenerateTable());
	}

	[Fact]
	public void FunctionNodeTakesTheValueOfItsExpression()
	{
		var (domain, a, b) = Network();
		var f = new FunctionNode(domain);
		Assert.Throws<ExceptionNoValue>(() => f.GetValue());
		Assert.Throws<ExceptionNoValue>(() => f.GetPredictedValue(0));
		new HModel(f, new NodeList()).SetExpressionFromString(0, "B * 3 - 1", null);
		// A model alone gives no value; the domain must also be compiled and propagated.
		Assert.Throws<ExceptionNoValue>(() => f.GetValue());
		Compiled(domain).Propagate(Eq.H_EQUILIBRIUM_SUM, Mode.H_EVIDENCE_MODE_NORMAL);
		// E[B] = 0.41·1 + 0.59·5 = 3.36, so the value is 3.36·3 − 1 = 9.08.
		Assert.Equal((0.41 * 1 + 0.59 * 5) * 3 - 1, f.GetValue(), 5);
		b.SelectState(1);
		// Selecting B=1, whose value is 5, changes the value to 5·3 − 1 = 14 without another
		// propagation.
		Assert.Equal(14, f.GetValue());
		Assert.Equal(14, f.GetPredictedValue(0));
		Assert.Equal(14, f.GetSampledValue());
	}

	[Fact]
	public void UncompiledDomainAndImpossibleEvidenceAreRefused()
	{
		var (domain, a, b) = Network();
		Assert.Throws<ExceptionNotCompiled>(() => domain.GetJunctionTrees());
		JunctionTree tree = Compiled(domain);
		a.GetTable().SetDataItem(1, 0);
		a.SelectState(1);
		// Zeroing the raw entry for A=1 and then choosing A=1 makes the evidence impossible.
		Assert.Throws<ExceptionInconsistencyOrUnderflow>(() => tree.Propagate(Eq.H_EQUILIBRIUM_SUM, Mode.H_EVIDENCE_MODE_NORMAL));
		Assert.Throws<ExceptionNoEquilibrium>(() => a.GetBelief(0));
		Assert.False(tree.EvidenceIsPropagated());
		// Adding a node uncompiles the domain, so the old tree and the beliefs are refused.
		new LabelledDCNode(domain);
		Assert.Throws<ExceptionNotCompiled>(() => tree.Propagate(Eq.H_EQUILIBRIUM_SUM, Mode.H_EVIDENCE_MODE_NORMAL));
		Assert.Throws<ExceptionNotCompiled>(() => a.GetBelief(0));
		// B has only states 0 and 1.
		Assert.Throws<ExceptionUsage>(() => b.SelectState(2));
	}
}
