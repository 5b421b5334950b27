/*
 * Checks tables: their size and node order, data access, reordering with the data carried along,
 * index checks, deletion, and the Gaussian figures of a table belonging to a continuous node. A
 * node's table lists its parents before the node and grows when a parent gains states.
 */
using System;
using System.Linq;
using SOLRIFEN;
using Xunit;

public class TableTests
{
	static LabelledDCNode Labelled(Domain domain, int states)
	{
		var node = new LabelledDCNode(domain);
		node.SetNumberOfStates(states);
		return node;
	}

	[Fact]
	public void TableSpansParentsAndNodeAndHoldsItsData()
	{
		var domain = new Domain();
		var a = Labelled(domain, 2);
		var b = Labelled(domain, 3);
		b.AddParent(a);
		Table table = b.GetTable();
		Assert.Same(table, b.GetTable());
		// 2 states of a times 3 of b; a discrete table has CG size 0.
		Assert.Equal(6, table.GetSize());
		Assert.Equal(0, table.GetCGSize());
		Assert.Equal(new Node[] { a, b }, table.GetNodes().Cast<Node>());
		table.SetAllDataItems(0.5f);
		table.SetDataItem(4, 0.25f);
		Assert.Equal(0.25f, table.GetDataItem(4));
		Assert.Equal(0.5f, table.GetDataItem(5));
		a.SetNumberOfStates(4);
		// The same wrapper follows the change: 4 × 3 = 12.
		Assert.Equal(12, table.GetSize());
	}

	[Fact]
	public void ReorderedNodesTakeTheirDataAlong()
	{
		var domain = new Domain();
		var a = Labelled(domain, 2);
		var b = Labelled(domain, 3);
		b.AddParent(a);
		Table table = b.GetTable();
		for (int i = 0; i < 6; i++)
			table.SetDataItem(i, i);
		var order = new NodeList { b, a };
		table.ReorderNodes(order);
		Assert.Equal(new Node[] { b, a }, table.GetNodes().Cast<Node>());
		for (int sa = 0; sa < 2; sa++)
			for (int sb = 0; sb < 3; sb++)
				Assert.Equal(sa * 3 + sb, table.GetDataItem(sb * 2 + sa));
		// The new order must list every node of the table.
		Assert.Throws<ExceptionUsage>(() => table.ReorderNodes(new NodeList { b }));
		Assert.Throws<ExceptionUsage>(() => table.ReorderNodes(null));
	}

	[Fact]
	public void IndexOutsideTheTableIsRefusedBeforeTheEngine()
	{
		Table table = Labelled(new Domain(), 2).GetTable();
		Assert.Equal(Messages.IndexOutOfBounds, Assert.Throws<ExceptionUsage>(() => table.GetDataItem(2)).Message);
		Assert.Equal(Messages.IndexOutOfBounds, Assert.Throws<ExceptionUsage>(() => table.SetDataItem(7, 1)).Message);
		// A negative index gets the conversion message rather than the bounds one.
		Assert.Equal(Messages.UnsignedToSignedOverflow, Assert.Throws<ExceptionUsage>(() => table.GetDataItem(-1)).Message);
	}

	[Fact]
	public void DeletedTableIsNotAlive()
	{
		var node = Labelled(new Domain(), 2);
		Table table = node.GetTable();
		table.Delete();
		Assert.False(table.IsAlive());
		Assert.Throws<ExceptionObjectNotAlive>(() => table.GetSize());
		// Once deleted, the table is replaced by a new wrapper the next time the node is asked for
		// it.
		Assert.NotSame(table, node.GetTable());
	}

	[Fact]
	public void ContinuousTableAnswersGaussianFigures()
	{
		var domain = new Domain();
		var a = Labelled(domain, 2);
		var c = new ContinuousChanceNode(domain);
		c.AddParent(a);
		Table table = c.GetTable();
		Assert.Equal(2, table.GetSize());
		Assert.Equal(2, table.GetCGSize());
		Assert.Equal(0, table.GetMean(1, c));
		Assert.Equal(1, table.GetVariance(1, c));
		Assert.Equal(1, table.GetCovariance(0, c, c));
		// The default figures are mean 0 and variance 1, and the covariance of c with itself
		// equals its variance. About 0.6827 of a standard normal lies within one unit of the mean.
		Assert.Equal(0.6827, table.ComputeProbabilityOfInterval(-1, 1), 4);
		Assert.Throws<ExceptionUsage>(() => table.GetMean(0, null));
		Assert.Throws<ExceptionUsage>(() => table.GetCovariance(0, c, null));
		Assert.Throws<ExceptionUsage>(() => table.GetMean(2, c));
		// A discrete-only table has no interval probability.
		Assert.Throws<ExceptionUsage>(() => a.GetTable().ComputeProbabilityOfInterval(0, 1));
	}
}
