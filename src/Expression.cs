/*
 * Defines FIRRTL primitive operations as field-less records, each passing one fixed opcode string
 * to the PrimOp constructor, together with the expression nodes that use them. A DoPrim node
 * combines an operation with its operand expressions, its integer constants and a result type.
 * ValidIf pairs a value with a condition.
 */
using System.Collections.Generic;
using System.Numerics;

namespace FIRRTL
{
    /// <summary>
    /// Record equality also compares the runtime type, so Neg and Not instances are never equal,
    /// even when both are held as PrimOp.
    /// </summary>
    public record Neg : PrimOp
    {
        public Neg() : base("neg")
        { }
    }

    public record Not : PrimOp
    {
        public Not() : base("not")
        { }
    }

    public record And : PrimOp
    {
        public And() : base("and")
        { }
    }

    public record Or : PrimOp
    {
        public Or() : base("or")
        { }
    }

    public record Xor : PrimOp
    {
        public Xor() : base("xor")
        { }
    }

    public record Andr : PrimOp
    {
        public Andr() : base("andr")
        { }
    }

    public record Orr : PrimOp
    {
        public Orr() : base("orr")
        { }
    }

    public record Xorr : PrimOp
    {
        public Xorr() : base("xorr")
        { }
    }

    public record Cat : PrimOp
    {
        public Cat() : base("cat")
        { }
    }

    public record Bits : PrimOp
    {
        public Bits() : base("bits")
        { }
    }

    public record Head : PrimOp
    {
        public Head() : base("head")
        { }
    }

    public record Tail : PrimOp
    {
        public Tail() : base("tail")
        { }
    }
    public record IncP : PrimOp
    {
        public IncP() : base("incp")
        { }
    }

    public record DecP : PrimOp
    {
        public DecP() : base("decp")
        { }
    }

    public record SetP : PrimOp
    {
        public SetP() : base("setp")
        { }
    }

    // Cast to UInt
    public record AsUInt : PrimOp
    {
        public AsUInt() : base("asUInt")
        { }
    }

    // Cast to SInt
    public record AsSInt : PrimOp
    {
        public AsSInt() : base("asSInt")
        { }
    }

    // Cast to Clock
    public record AsClock : PrimOp
    {
        public AsClock() : base("asClock")
        { }
    }

    // Cast to AsyncReset
    public record AsAsyncReset : PrimOp
    {
        public AsAsyncReset() : base("asAsyncReset")
        { }
    }
    public record AsFixedPoint : PrimOp
    {
        public AsFixedPoint() : base("asFixedPoint")
        { }
    }
    // Cast to Interval
    public record AsInterval : PrimOp
    {
        public AsInterval() : base("asInterval")
        { }
    }

    /// <summary>
    /// The opcode string is not always the lowercased type name: this one passes squz.
    /// </summary>
    public record Squeeze : PrimOp
    {
        public Squeeze() : base("squz")
        { }
    }

    public record Wrap : PrimOp
    {
        public Wrap() : base("wrap")
        { }
    }

    public record Clip : PrimOp
    {
        public Clip() : base("clip")
        { }
    }

    /// <summary>
    /// Both node records below pass no arguments to this parameterless constructor.
    /// </summary>
    public record Expression : FirrtlNode
    {
        public Expression()
        { }
    }

    /// <summary>
    /// Consts holds integer parameters as BigInteger, so large values cannot overflow. The
    /// generated equality compares the two Lists by reference, so two nodes with equal contents in
    /// separate lists are unequal.
    /// </summary>
    public record DoPrim(
        PrimOp Op,
        List<Expression> Args,
        List<BigInteger> Consts,
        IFIRType Type
    ) : Expression;

    /// <summary>
    /// Equality compares Cond, Value and Type, as in DoPrim.
    /// </summary>
    public record ValidIf(Expression Cond, Expression Value, IFIRType Type) : Expression;
}
