/*
 * Exercises class parsing and instance nodes against class files kept in a data folder beside the
 * test binaries. Parsed moves the working directory into that folder, so every relative file name
 * resolves there, and the first test calls it with no files just for that move. Recording logs
 * each class name the parser asks for while still letting the default listener load it. The
 * instance tests bind inputs, take cloned outputs, swap the instantiated class and expect null,
 * deleted and cyclic arguments to be refused.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SOLRIFEN;
using Xunit;

public class ClassTests
{
	/// <summary>
	/// Forwards both callbacks to a default listener so requested classes still get loaded, while
	/// Asked keeps the names in the order the parser asked for them.
	/// </summary>
	class Recording : ClassParseListener
	{
		readonly DefaultClassParseListener inner = new DefaultClassParseListener();
		public List<string> Asked = new List<string>();
		public void InsertClass(string className, ClassCollection cc) { Asked.Add(className); inner.InsertClass(className, cc); }
		public void ParseError(int line, string msg) => inner.ParseError(line, msg);
	}

	static ClassCollection Parsed(params string[] files)
	{
		// The working directory is process-wide, and file names given to ParseClasses are relative
		// to it.
		Directory.SetCurrentDirectory(Path.Combine(AppContext.BaseDirectory, "data"));
		var cc = new ClassCollection();
		foreach (string file in files)
			cc.ParseClasses(file, new DefaultClassParseListener());
		return cc;
	}

	[Fact]
	public void ParsingAClassFileLoadsTheClassesItInstantiates()
	{
		Parsed();
		var cc = new ClassCollection();
		var listener = new Recording();
		cc.ParseClasses("Outer.net", listener);
		// Only Inner is requested, because Outer is defined in the parsed file itself; Inner is
		// found afterwards, so the default listener loaded it.
		Assert.Equal(new[] { "Inner" }, listener.Asked);
		Assert.NotNull(cc.GetClassByName("Outer"));
		Assert.NotNull(cc.GetClassByName("Inner"));
		Assert.Null(cc.GetClassByName("Twin"));
	}

	[Fact]
	public void ParseErrorsGiveTheirLineAndRaiseTheParseException()
	{
		var cc = Parsed();
		var error = new StringWriter();
		TextWriter standardError = Console.Error;
		// The default listener's error text goes to standard error, which is captured here and
		// restored in finally so a failed assertion does not leave the stream redirected.
		Console.SetError(error);
		try {
			Assert.Throws<ExceptionParse>(() => cc.ParseClasses("Broken.net", new DefaultClassParseListener()));
		} finally {
			Console.SetError(standardError);
		}
		Assert.StartsWith("Parse error in line 3: ';' expected", error.ToString());
		// A file that fails to parse adds no class.
		Assert.Null(cc.GetClassByName("Broken"));
		Assert.Throws<ExceptionIO>(() => cc.ParseClasses("Missing.net", new DefaultClassParseListener()));
		Assert.Throws<ExceptionUsage>(() => cc.ParseClasses("Outer.net", null));
	}

	[Fact]
	public void InstanceNodeBindsInputsAndClonesOutputs()
	{
		var cc = Parsed("Outer.net", "Twin.net");
		Class outer = cc.GetClassByName("Outer"), inner = cc.GetClassByName("Inner"), twin = cc.GetClassByName("Twin");
		var instance = new InstanceNode(outer, inner);
		Assert.Same(inner, instance.GetInstanceClass());
		// Inner has exactly one output, and its table lists its parent first; that parent serves
		// as the input to bind.
		Node output = Assert.Single(instance.GetOutputs());
		Node input = output.GetTable().GetNodes()[0];
		Node clone = instance.GetOutput(output);
		Assert.IsType<LabelledDCNode>(clone);
		Assert.NotSame(output, clone);

		var actual = new LabelledDCNode(outer);
		actual.SetNumberOfStates(2);
		// A two-state actual node binds, while the three-state node below is refused as an illegal
		// binding.
		instance.SetInput(input, actual);
		Assert.Same(actual, instance.GetInput(input));
		instance.UnsetInput(input);
		Assert.Null(instance.GetInput(input));
		var wide = new LabelledDCNode(outer);
		wide.SetNumberOfStates(3);
		Assert.Throws<ExceptionIllegalBinding>(() => instance.SetInput(input, wide));
		Assert.Throws<ExceptionUsage>(() => instance.GetOutput(input));

		instance.SetInput(input, actual);
		// The binding and the clone survive substitution: Twin's first output maps to the same
		// clone, its second gets a clone of its own, and the input of Twin's first output is still
		// bound to actual.
		instance.SubstituteClass(twin);
		Assert.Same(twin, instance.GetInstanceClass());
		NodeList outputs = instance.GetOutputs();
		Assert.Equal(2, outputs.Count);
		Assert.Same(clone, instance.GetOutput(outputs[0]));
		Assert.NotNull(instance.GetOutput(outputs[1]));
		Assert.Same(actual, instance.GetInput(outputs[0].GetTable().GetNodes()[0]));
	}

	[Fact]
	public void InstancesRefuseNullDeadAndCyclicArguments()
	{
		var cc = Parsed("Outer.net");
		Class outer = cc.GetClassByName("Outer"), inner = cc.GetClassByName("Inner");
		Assert.Throws<ExceptionUsage>(() => new InstanceNode(outer, null));
		// Inner instantiating Outer would close a cycle, since Outer already instantiates Inner.
		Assert.Throws<ExceptionCyclicInstanceHierarchy>(() => new InstanceNode(inner, outer));
		var instance = new InstanceNode(outer, inner);
		Assert.Throws<ExceptionUsage>(() => instance.GetInput(null));
		Assert.Throws<ExceptionUsage>(() => instance.SubstituteClass(null));
		var gone = new LabelledDCNode(outer);
		gone.Delete();
		// A deleted argument raises ArgumentNotAlive, while the deleted instance itself raises
		// ObjectNotAlive at the end.
		Assert.Throws<ExceptionArgumentNotAlive>(() => instance.UnsetInput(gone));
		Assert.Throws<ExceptionUsage>(() => cc.GetClassByName(null));
		Class empty = cc.NewClass();
		// A fresh empty class can host an instance of Inner.
		Assert.Same(inner, new InstanceNode(empty, inner).GetInstanceClass());
		instance.Delete();
		Assert.Throws<ExceptionObjectNotAlive>(() => instance.GetOutputs());
	}
}
