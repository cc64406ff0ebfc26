using System;
using System.Collections.Generic;
using System.Numerics;
using FIRRTL;

// A caller of the library: builds a few FIRRTL nodes and prints them.
var word = new UInt(8);
var vector = new VectorType(word, 4);
var wide = BigInteger.Pow(2, 100);

var sum = new DoPrim(new Add(), new List<Expression> { new Expression(), new Expression() },
    new List<BigInteger> { wide }, vector);
Console.WriteLine($"{sum.Op}: {sum.Args.Count} args, const {sum.Consts[0]}, type {sum.Type}");

var valid = new ValidIf(new Expression(), sum, vector);
Console.WriteLine($"validif value op {((DoPrim)valid.Value).Op}, type {valid.Type}");

var matrix = new VectorType(new VectorType(word, 4), 2);
Console.WriteLine($"{matrix} equals a second build: {matrix == new VectorType(new VectorType(word, 4), 2)}");

Console.WriteLine(new StringLit("hello"));
Param[] parameters =
{
    new IntParam("DEPTH", wide),
    new StringParam("NAME", new StringLit("fifo")),
    new DoubleParam("RATIO", 0.5),
    new RawStringParam("NAME", "fifo"),
};
foreach (var p in parameters)
{
    Console.WriteLine($"{p.Name}: {p}");
}

/// <summary>
/// The caller's own ground type for a vector's element.
/// </summary>
record UInt(int Width) : IFIRType;
