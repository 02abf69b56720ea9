using System;
using System.Linq;
using System.Xml.Serialization;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     A template data structure holding a prototype table, its type and
    ///     the mapping from prototypes to fonts.
    /// </summary>
    internal sealed partial class PrototypeTemplate : IEquatable<PrototypeTemplate>
    {
        /// <summary>
        /// Stored by reference, so the caller's arrays and later edits through Prototypes show up
        /// in equality and hashing.
        /// </summary>
        private readonly float[][] prototypes;
        private readonly tmlcjv templateType;
        private readonly int prototypeLength;
        private readonly int bitVectorLength;
        private readonly byte[] protoToFont;

        /// <summary>
        ///     Initializes a new instance of the class.
        /// </summary>
        /// <param name="prototypes">The prototype table.</param>
        /// <param name="protoToFont">The proto to font map.</param>
        /// <param name="templateType">The template type.</param>
        public PrototypeTemplate(float[][] prototypes, byte[] protoToFont, tmlcjv templateType)
        {
            tmlbws.whdrdk(prototypes, nameof(prototypes));
            this.prototypes = prototypes;
            this.templateType = templateType;
            this.protoToFont = protoToFont;
            tmlbws.whdrdk(protoToFont, nameof(protoToFont));
            // PrototypeLength comes from the font map's length, not from the number of prototype
            // rows, so the two counts can differ.
            prototypeLength = protoToFont.Length;
            // Row width is taken from the first row only; an empty table throws
            // IndexOutOfRangeException here, and later rows are never checked against it.
            bitVectorLength = prototypes[0].Length;
            xtiamm();
        }

        /// <summary>
        ///     Initializes a new instance of the class.
        /// </summary>
        /// <param name="prototypes">The prototype table.</param>
        /// <param name="protoToFont">The proto to font map.</param>
        public PrototypeTemplate(ushort[][] prototypes, byte[] protoToFont)
        {
            // Runs before any row is read, so a null table fails here rather than in the copy
            // loop.
            tmlbws.whdrdk(prototypes, nameof(prototypes));
            this.prototypes = new float[prototypes.Length][];
            for (int i = 0; i < prototypes.Length; i++)
            {
                Prototypes[i] = new float[prototypes[i].Length];
                for (int j = 0; j < prototypes[i].Length; j++)
                {
                    // Scales each stored value into 0..1, e.g. 255 becomes 1.0 and 51 becomes 0.2.
                    // A ushort above 255 gives a result above 1.
                    Prototypes[i][j] = prototypes[i][j] / 255f;
                }
            }
            // The ushort table always yields Values and the byte table always yields
            // Characteristics, so the input element type fixes the kind.
            templateType = tmlcjv.Values;
            this.protoToFont = protoToFont;
            // Checked only after the prototype copy has been built, so a null map fails after that
            // work is done.
            tmlbws.whdrdk(protoToFont, nameof(protoToFont));
            prototypeLength = protoToFont.Length;
            bitVectorLength = prototypes[0].Length;
            xtiamm();
        }

        public PrototypeTemplate(byte[][] prototypes, byte[] protoToFont)
        {
            tmlbws.whdrdk(prototypes, nameof(prototypes));
            this.prototypes = new float[prototypes.Length][];
            for (int i = 0; i < prototypes.Length; i++)
            {
                Prototypes[i] = new float[prototypes[i].Length];
                for (int j = 0; j < prototypes[i].Length; j++)
                {
                    Prototypes[i][j] = prototypes[i][j] / 255f;
                }
            }
            templateType = tmlcjv.Characteristics;
            this.protoToFont = protoToFont;
            tmlbws.whdrdk(protoToFont, nameof(protoToFont));
            prototypeLength = protoToFont.Length;
            bitVectorLength = prototypes[0].Length;
            xtiamm();
        }

        /// <summary>
        ///     Gets the proto.
        /// </summary>
        public float[][] Prototypes
        {
            get { return prototypes; }
        }

        /// <summary>
        ///     Gets the type.
        /// </summary>
        public tmlcjv TemplateType
        {
            get { return templateType; }
        }

        /// <summary>
        ///     Gets the length of the protoype.
        /// </summary>
        public int PrototypeLength
        {
            get { return prototypeLength; }
        }

        /// <summary>
        ///     Gets the length of proto bit vector.
        /// </summary>
        public int BitVectorLength
        {
            get { return bitVectorLength; }
        }

        /// <summary>
        ///     Gets the proto to font map.
        /// </summary>
        public byte[] ProtoToFont
        {
            get { return protoToFont; }
        }

        /// <summary>
        ///     Equalses the specified <see cref="t:object" />.
        /// </summary>
        public bool Equals(PrototypeTemplate other)
        {
            if (other == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            // Table contents are compared first, element by element, with float equality; a NaN
            // value never equals itself, so such a template differs from a copy of itself unless
            // both are the same reference.
            if (CompareProtoTables(other) == false)
            {
                return false;
            }

            if (this.TemplateType != other.TemplateType)
            {
                return false;
            }

            if (BitVectorLength != other.BitVectorLength)
            {
                return false;
            }

            if (PrototypeLength != other.PrototypeLength)
            {
                return false;
            }

            // Exact byte-by-byte comparison of the font maps, order included.
            return ProtoToFont.SequenceEqual(other.ProtoToFont);
        }

        /// <summary>
        ///     Equalses the specified <see cref="t:Object" />.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as PrototypeTemplate);
        }

        /// <summary>
        ///     Gets the hash code.
        /// </summary>
        public override int GetHashCode()
        {
            // Takes the same five values that Equals compares, so equal templates give the same
            // hash. Since the arrays are held by reference, changing them changes the hash.
            return tmlbwp.ufyapd(Prototypes, TemplateType, PrototypeLength, BitVectorLength, ProtoToFont);
        }

        /// <summary>
        ///     Compares the proto table.
        /// </summary>
        private bool CompareProtoTables(PrototypeTemplate other)
        {
            int b = this.Prototypes.Length;
            int c = other.Prototypes.Length;

            // Row counts must match before rows are walked, which keeps the loop below in range
            // for other.
            if (b != c)
            {
                return false;
            }

            for (int a = 0; a < this.Prototypes.Length; a++)
            {
                bool equal = this.Prototypes[a].SequenceEqual(other.Prototypes[a]);

                if (!equal)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// True when a row's width is not the width taken from the first row.
        /// </summary>
        private bool HasDifferentLength(float[] vector)
        {
            return vector.Length != BitVectorLength;
        }
    }
}
