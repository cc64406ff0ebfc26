/*
 * Named parameter records, where each subtype adds a value of one kind to the inherited name.
 */
using System.Numerics;

namespace FIRRTL
{
    public record Param(string Name) : FirrtlNode;

    public record IntParam(string Name, BigInteger Value) : Param(Name);

    /// <summary>
    /// The value is a StringLit node, whereas RawStringParam keeps a plain string.
    /// </summary>
    public record StringParam(string Name, StringLit Value) : Param(Name);

    public record DoubleParam(string Name, double Value) : Param(Name);

    public record RawStringParam(string Name, string Value) : Param(Name);
}
