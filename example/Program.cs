/*
 * Builds a small model through the library's wrappers and prints what it reads back. It makes
 * three discrete nodes in one domain and gives them states, then adds a parent link, a probability
 * table and a utility node. It compiles the domain, enters evidence and propagates in its first
 * junction tree. Then it reads a class file from a "classes" folder next to the program.
 */
using System;
using System.IO;
using SOLRIFEN;

// A small domain with a labelled, a numbered and an interval node.
var domain = new Domain();

var weather = new LabelledDCNode(domain);
weather.SetName("weather");
weather.SetNumberOfStates(3);
string[] labels = { "sun", "cloud", "rain" };
for (int i = 0; i < labels.Length; i++)
	weather.SetStateLabel(i, labels[i]);
// After this reordering, index 0 is "rain", index 1 is "sun" and index 2 is "cloud".
weather.ReorderStates(new[] { "rain", "sun", "cloud" });
Console.WriteLine($"weather states after reordering: {weather.GetStateLabel(0)}, {weather.GetStateLabel(1)}, {weather.GetStateLabel(2)}");

var visitors = new NumberedDCNode(domain);
visitors.SetName("visitors");
visitors.SetNumberOfStates(3);
visitors.SetStateValue(0, 10);
visitors.SetStateValue(1, 50);
visitors.SetStateValue(2, 100);
// The value 50 was given to state 1 above, so the lookup and the value print that pair.
Console.WriteLine($"visitors: state {visitors.GetStateIndex(50)} has value {visitors.GetStateValue(1)}");

var temperature = new IntervalDCNode(domain);
// Two states take three values, -10, 15 and 40; 21.5 falls between 15 and 40, the bounds this line
// prints.
temperature.SetNumberOfStates(2);
temperature.SetStateValue(0, -10);
temperature.SetStateValue(1, 15);
temperature.SetStateValue(2, 40);
Console.WriteLine($"temperature: 21.5 lies in state {temperature.GetStateIndex(21.5)}, [{temperature.GetStateValue(1)}, {temperature.GetStateValue(2)})");

// Visitors depend on the weather (rain, sun, cloud); a utility counts the income they bring.
visitors.AddParent(weather);
// There are nine entries: three weather states times three visitor states.
float[] visitorsGivenWeather = { 8, 2, 0, 1, 3, 6, 2, 5, 3 };
for (int i = 0; i < visitorsGivenWeather.Length; i++)
	visitors.GetTable().SetDataItem(i, visitorsGivenWeather[i]);
var income = new UtilityNode(domain);
income.AddParent(visitors);
// The expression names the node "visitors", so SetName must already have been called on it.
new HModel(income, new NodeList()).SetExpressionFromString(0, "visitors * 4 - 100", null);
income.GenerateTable();

// GetJunctionTrees reads the trees of a compiled domain, so Compile comes first.
domain.Compile();
JunctionTree tree = domain.GetJunctionTrees()[0];
// Because of the reordering, state 1 is "sun", as the print below says.
weather.SelectState(1);
temperature.SelectState(1);
// Beliefs and the conflict below are the results of this propagation.
tree.Propagate(Domain.Equilibrium.H_EQUILIBRIUM_SUM, Domain.EvidenceMode.H_EVIDENCE_MODE_NORMAL);
Console.WriteLine($"given sun: visitors {visitors.GetBelief(0):F3}, {visitors.GetBelief(1):F3}, {visitors.GetBelief(2):F3}");
Console.WriteLine($"conflict {tree.GetConflict():F3}, expected income {income.GetExpectedUtility():F1}");

// Classes: Outer.net instantiates Inner, which the default listener reads from Inner.net.
Directory.SetCurrentDirectory(Path.Combine(AppContext.BaseDirectory, "classes"));
var classes = new ClassCollection();
classes.ParseClasses("Outer.net", new DefaultClassParseListener());
var part = new InstanceNode(classes.GetClassByName("Outer"), classes.GetClassByName("Inner"));
Console.WriteLine($"a new instance of Inner in Outer has {part.GetOutputs().Count} output, cloned as a {part.GetOutput(part.GetOutputs()[0]).GetType().Name}");
