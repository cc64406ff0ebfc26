/*
 * xUnit tests that build FIRRTL nodes around a local 8-bit ground type and check how operations
 * print, how nodes compare, and that constructors keep the values given to them. The tests share
 * only the read-only Word type.
 */
using System.Collections.Generic;
using System.Numerics;
using FIRRTL;
using Xunit;

public class FirrtlTests
{
    /// <summary>
    /// A local record gives the tests an IFIRType with value equality, so new UInt(8) equals Word.
    /// </summary>
    record UInt(int Width) : IFIRType;

    static readonly IFIRType Word = new UInt(8);

    [Fact]
    public void PrimitiveOperationsPrintTheirKeyword()
    {
        Assert.Equal("add", new Add().ToString());
        Assert.Equal("squz", new Squeeze().ToString());
        Assert.Equal("asUInt", new AsUInt().ToString());
        Assert.Equal("xorr(x)", $"{new Xorr()}(x)");
        var shift = new DoPrim(new Shl(), new List<Expression>(), new List<BigInteger>(), Word);
        Assert.Contains("Op = shl,", shift.ToString());
    }

    [Fact]
    public void OperationsAreToldApartByType()
    {
        Assert.Equal(new Add(), new Add());
        PrimOp add = new Add(), sub = new Sub();
        Assert.NotEqual(add, sub);
        Assert.NotEqual<PrimOp>(new Neg(), new Not());
    }

    [Fact]
    public void DoPrimKeepsWideConstantsAndTheGivenType()
    {
        // 2^100 + 1 is far beyond long's range, so this shows the constant is kept exactly.
        var wide = BigInteger.Pow(2, 100) + 1;
        var args = new List<Expression> { new Expression(), new Expression() };
        var consts = new List<BigInteger> { wide };
        var vector = new VectorType(Word, 4);
        var node = new DoPrim(new Add(), args, consts, vector);

        Assert.Equal(new Add(), node.Op);
        Assert.Equal(2, node.Args.Count);
        Assert.Equal(wide, node.Consts[0]);
        Assert.Same(vector, node.Type);
        // This is equal although the vector is a new instance, because it is built the same way
        // and the same list objects are passed.
        Assert.Equal(node, new DoPrim(new Add(), args, consts, new VectorType(Word, 4)));
        // A fresh list holding the same constant makes the node unequal, so the lists are compared
        // by reference, not content.
        Assert.NotEqual(node, new DoPrim(new Add(), args, new List<BigInteger> { wide }, vector));
    }

    [Fact]
    public void ValidIfKeepsTheGivenType()
    {
        var value = new DoPrim(new Add(), new List<Expression>(), new List<BigInteger>(), Word);
        var vector = new VectorType(Word, 2);
        var node = new ValidIf(new Expression(), value, vector);

        Assert.Same(value, node.Value);
        Assert.Equal(vector, node.Type);
    }

    [Fact]
    public void VectorsAreAggregateTypesComparedByValue()
    {
        var matrix = new VectorType(new VectorType(Word, 4), 2);

        Assert.IsAssignableFrom<AggregateType>(matrix);
        Assert.IsAssignableFrom<IFIRType>(matrix);
        Assert.Equal(matrix, new VectorType(new VectorType(new UInt(8), 4), 2));
        // An inner length of 3 instead of 4 breaks equality.
        Assert.NotEqual(matrix, new VectorType(new VectorType(Word, 3), 2));
    }

    [Fact]
    public void ParameterKindsAreKeptApart()
    {
        Param quoted = new StringParam("NAME", new StringLit("fifo"));
        Param raw = new RawStringParam("NAME", "fifo");

        Assert.Equal("NAME", quoted.Name);
        Assert.Equal("NAME", raw.Name);
        // The name and the text match, yet the parameter kinds differ.
        Assert.NotEqual(quoted, raw);
        Assert.Equal(quoted, new StringParam("NAME", new StringLit("fifo")));
        Assert.Equal(BigInteger.Pow(10, 30), new IntParam("DEPTH", BigInteger.Pow(10, 30)).Value);
        Assert.NotEqual<Param>(new DoubleParam("X", 1.0), new IntParam("X", 1));
    }
}
