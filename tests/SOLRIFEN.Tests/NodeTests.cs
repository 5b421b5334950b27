/*
 * Checks the managed node wrappers. Every node class built through its constructor maps back from
 * its native pointer to the same wrapper. A node made directly through the native call gets a
 * wrapper whose class follows its category, kind and subtype, created once and then reused. The
 * remaining tests cover state values, interval boundaries, label reordering and refusal of null
 * arguments and deleted nodes.
 */
using System;
using hcs_CApi;
using SOLRIFEN;
using Xunit;
using T = hcs_CSCallback.hcs_HType;

public class NodeTests
{
	[Fact]
	public unsafe void EachNodeClassIsCreatedAndHasOneWrapper()
	{
		var domain = new Domain();
		Node[] nodes = {
			new LabelledDCNode(domain), new LabelledDDNode(domain), new LabelledDFNode(domain),
			new NumberedDCNode(domain), new NumberedDDNode(domain), new NumberedDFNode(domain),
			new IntervalDCNode(domain), new IntervalDDNode(domain), new IntervalDFNode(domain),
			new FunctionNode(domain), new UtilityNode(domain),
		};
		// FromPointer must return the constructed instance, not a second wrapper.
		foreach (Node node in nodes)
			Assert.Same(node, Node.FromPointer(node.GetPointer()));
	}

	/// <summary>
	/// Each row pairs three native enum values with the wrapper class expected for them.
	/// </summary>
	[Theory]
	[InlineData(T.h_node_category_t.hhh16026, T.h_node_kind_t.hhh6923, T.h_node_subtype_t.hhh7144, typeof(NumberedDCNode))]
	[InlineData(T.h_node_category_t.hhh9860, T.h_node_kind_t.hhh6923, T.h_node_subtype_t.hhh7918, typeof(IntervalDDNode))]
	[InlineData(T.h_node_category_t.hhh12688, T.h_node_kind_t.hhh6923, T.h_node_subtype_t.hhh5920, typeof(LabelledDFNode))]
	[InlineData(T.h_node_category_t.hhh12688, T.h_node_kind_t.hhh5151, T.h_node_subtype_t.hhh5920, typeof(FunctionNode))]
	[InlineData(T.h_node_category_t.hhh6845, T.h_node_kind_t.hhh5151, T.h_node_subtype_t.hhh5920, typeof(UtilityNode))]
	internal unsafe void ANativeNodeGetsTheWrapperOfItsType(T.h_node_category_t category, T.h_node_kind_t kind, T.h_node_subtype_t subtype, Type expected)
	{
		var domain = new Domain();
		// The native call bypasses the managed constructors, so no wrapper exists until
		// FromPointer makes one.
		void* native = hcs_C._h_domain_new_node(domain.GetPointer(), category, kind, subtype, 0);
		Node node = Node.FromPointer(native);
		Assert.IsType(expected, node);
		// The second lookup returns the wrapper the first one created.
		Assert.Same(node, Node.FromPointer(native));
	}

	[Fact]
	public void NumberedNodeFindsTheStateOfAValue()
	{
		var node = new NumberedDCNode(new Domain());
		node.SetNumberOfStates(3);
		node.SetStateValue(0, 1.5);
		node.SetStateValue(2, 7);
		Assert.Equal(7, node.GetStateValue(2));
		Assert.Equal(2, node.GetStateIndex(7));
		Assert.Equal(0, node.GetStateIndex(1.5));
		// State 1 is left unset, and lookups match only stored values, so 3.25 is refused; index 3
		// is past states 0 to 2.
		Assert.Throws<ExceptionUsage>(() => node.GetStateIndex(3.25));
		Assert.Throws<ExceptionUsage>(() => node.GetStateValue(3));
	}

	[Fact]
	public void IntervalNodeFindsTheIntervalHoldingAValue()
	{
		var node = new IntervalDDNode(new Domain());
		node.SetNumberOfStates(2);
		node.SetStateValue(0, 0);
		node.SetStateValue(1, 10);
		// Two intervals need three boundaries, so index 2 is valid here. State i runs from
		// boundary i up to boundary i + 1, which puts 0 in state 0 and 10 in state 1.
		node.SetStateValue(2, 20);
		Assert.Equal(0, node.GetStateIndex(0));
		Assert.Equal(1, node.GetStateIndex(10));
		Assert.Equal(20, node.GetStateValue(2));
		// 20 lies on the top boundary, outside both intervals.
		Assert.Throws<ExceptionInsufficientStateRange>(() => node.GetStateIndex(20));
	}

	[Fact]
	public void LabelledNodeReordersItsStates()
	{
		var node = new LabelledDFNode(new Domain());
		node.SetNumberOfStates(3);
		node.SetStateLabel(0, "low");
		node.SetStateLabel(1, "mid");
		node.SetStateLabel(2, "high");
		node.ReorderStates(new[] { "high", "low", "mid" });
		Assert.Equal(new[] { "high", "low", "mid" }, new[] { node.GetStateLabel(0), node.GetStateLabel(1), node.GetStateLabel(2) });
		// An unknown label, a repeated label or a short list is refused, and the order set above
		// is kept.
		Assert.Throws<ExceptionUsage>(() => node.ReorderStates(new[] { "high", "low", "none" }));
		Assert.Throws<ExceptionUsage>(() => node.ReorderStates(new[] { "high", "high", "low" }));
		Assert.Throws<ExceptionUsage>(() => node.ReorderStates(new[] { "high", "low" }));
		Assert.Equal("high", node.GetStateLabel(0));
	}

	[Fact]
	public void DeletedNodesAndNullArgumentsAreRefused()
	{
		var node = new LabelledDCNode(new Domain());
		node.SetNumberOfStates(2);
		Assert.Equal(Messages.ArgumentIsNull, Assert.Throws<ExceptionUsage>(() => node.ReorderStates(null)).Message);
		Assert.Throws<ExceptionUsage>(() => node.SetStateLabel(0, null));
		// The cast picks the NetworkModel constructor overload.
		Assert.Throws<ExceptionUsage>(() => new NumberedDCNode((NetworkModel)null));
		node.Delete();
		Assert.False(node.IsAlive());
		// After Delete, every call raises ObjectNotAlive with the shared message, even a second
		// Delete.
		Assert.Equal(Messages.ObjectNotAlive, Assert.Throws<ExceptionObjectNotAlive>(() => node.SetNumberOfStates(3)).Message);
		Assert.Throws<ExceptionObjectNotAlive>(() => node.Delete());
	}
}
