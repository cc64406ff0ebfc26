#pragma warning disable 1591

namespace FIRRTL {
    /// <summary>
    /// A node of the FIRRTL intermediate representation.
    /// </summary>
    public record FirrtlNode;

    /// <summary>
    /// A FIRRTL data type.
    /// </summary>
    public interface IFIRType {}

    /// <summary>
    /// A data type for FIRRTL aggregate types.
    /// </summary>
    public record AggregateType : IFIRType;

    /// <summary>
    /// A data type for <see cref="IFIRType">FIRRTL aggregate types</see>.
    /// </summary>
    /// <param name="Type">The data type of the <see cref="AggregateType"/>.</param>
    /// <param name="Size">The number of elements of the <see cref="AggregateType"/>.</param>
    /// <seealso cref="BundleType"/>
    public record VectorType(IFIRType Type, int Size) : AggregateType;

    /// <summary>
    /// A string literal.
    /// </summary>
    /// <param name="Str">The literal string.</param>
    public record StringLit(string Str) : FirrtlNode;

    /// <summary>
    /// A data type for FIRRTL primitive operations.
    /// </summary>
    /// <param name="Name">The keyword of the primitive operation.</param>
    public record PrimOp(string Name) : FirrtlNode {
        /// <summary>Returns the keyword of the primitive operation.</summary>
        public sealed override string ToString() => Name;
    }

    /// <summary>
    /// The `add` primitive operation.
    /// </summary>
    public record Add : PrimOp {
        /// <summary>Creates a new <see cref="Add"/> instance.</summary>
        public Add() : base("add") {}
    }

    /// <summary>
    /// The `sub` primitive operation.
    /// </summary>
    public record Sub : PrimOp {
        /// <summary>Creates a new <see cref="Sub"/> instance.</summary>
        public Sub() : base("sub") {}
    }

    /// <summary>
    /// The `mul` primitive operation.
    /// </summary>
    public record Mul : PrimOp {
        /// <summary>Creates a new <see cref="Mul"/> instance.</summary>
        public Mul() : base("mul") {}
    }

    /// <summary>
    /// The `div` primitive operation.
    /// </summary>
    public record Div : PrimOp {
        /// <summary>Creates a new <see cref="Div"/> instance.</summary>
        public Div() : base("div") {}
    }

    /// <summary>
    /// The `rem` primitive operation.
    /// </summary>
    public record Rem : PrimOp {
        /// <summary>Creates a new <see cref="Rem"/> instance.</summary>
        public Rem() : base("rem") {}
    }

    /// <summary>
    /// The `lt` primitive operation.
    /// </summary>
    public record Lt : PrimOp {
        /// <summary>Creates a new <see cref="Lt"/> instance.</summary>
        public Lt() : base("lt") {}
    }

    /// <summary>
    /// The `leq` primitive operation.
    /// </summary>
    public record Leq : PrimOp {
        /// <summary>Creates a new <see cref="Leq"/> instance.</summary>
        public Leq() : base("leq") {}
    }

    /// <summary>
    /// The `gt` primitive operation.
    /// </summary>
    public record Gt : PrimOp {
        /// <summary>Creates a new <see cref="Gt"/> instance.</summary>
        public Gt() : base("gt") {}
    }

    /// <summary>
    /// The `geq` primitive operation.
    /// </summary>
    public record Geq : PrimOp {
        /// <summary>Creates a new <see cref="Geq"/> instance.</summary>
        public Geq() : base("geq") {}
    }

    /// <summary>
    /// The `eq` primitive operation.
    /// </summary>
    public record Eq : PrimOp {
        /// <summary>Creates a new <see cref="Eq"/> instance.</summary>
        public Eq() : base("eq") {}
    }

    /// <summary>
    /// The `neq` primitive operation.
    /// </summary>
    public record Neq : PrimOp {
        /// <summary>Creates a new <see cref="Neq"/> instance.</summary>
        public Neq() : base("neq") {}
    }

    /// <summary>
    /// The `pad` primitive operation.
    /// </summary>
    public record Pad : PrimOp {
        /// <summary>Creates a new <see cref="Pad"/> instance.</summary>
        public Pad() : base("pad") {}
    }

    /// <summary>
    /// The `shl` primitive operation.
    /// </summary>
    public record Shl : PrimOp {
        /// <summary>Creates a new <see cref="Shl"/> instance.</summary>
        public Shl() : base("shl") {}
    }

    /// <summary>
    /// The `shr` primitive operation.
    /// </summary>
    public record Shr : PrimOp {
        /// <summary>Creates a new <see cref="Shr"/> instance.</summary>
        public Shr() : base("shr") {}
    }

    /// <summary>
    /// The `dshl` primitive operation.
    /// </summary>
    public record Dshl : PrimOp {
        /// <summary>Creates a new <see cref="Dshl"/> instance.</summary>
        public Dshl() : base("dshl") {}
    }

    /// <summary>
    /// The `dshr` primitive operation.
    /// </summary>
    public record Dshr : PrimOp {
        /// <summary>Creates a new <see cref="Dshr"/> instance.</summary>
        public Dshr() : base("dshr") {}
    }

    /// <summary>
    /// The `cvt` primitive operation.
    /// </summary>
    public record Cvt : PrimOp {
        /// <summary>Creates a new <see cref="Cvt"/> instance.</summary>
        public Cvt() : base("cvt") {}
    }
}

#pragma warning restore 1591
