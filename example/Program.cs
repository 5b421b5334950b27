using System;
using SOLRIFEN;

// A small domain with a labelled, a numbered and an interval node.
var domain = new Domain();

var weather = new LabelledDCNode(domain);
weather.SetNumberOfStates(3);
string[] labels = { "sun", "cloud", "rain" };
for (int i = 0; i < labels.Length; i++)
	weather.SetStateLabel(i, labels[i]);
weather.ReorderStates(new[] { "rain", "sun", "cloud" });
Console.WriteLine($"weather states after reordering: {weather.GetStateLabel(0)}, {weather.GetStateLabel(1)}, {weather.GetStateLabel(2)}");

var visitors = new NumberedDCNode(domain);
visitors.SetNumberOfStates(3);
visitors.SetStateValue(0, 10);
visitors.SetStateValue(1, 50);
visitors.SetStateValue(2, 100);
Console.WriteLine($"visitors: state {visitors.GetStateIndex(50)} has value {visitors.GetStateValue(1)}");

var temperature = new IntervalDCNode(domain);
temperature.SetNumberOfStates(2);
temperature.SetStateValue(0, -10);
temperature.SetStateValue(1, 15);
temperature.SetStateValue(2, 40);
Console.WriteLine($"temperature: 21.5 lies in state {temperature.GetStateIndex(21.5)}, [{temperature.GetStateValue(1)}, {temperature.GetStateValue(2)})");
