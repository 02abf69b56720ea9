/*
 * Holds five immutable values (kind, position, color, scale and mode) under base type code
 * wwbpct.dulxbi(2200). Equality compares all of them, and the hash is built from the same values.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed class wwbmvn : wwbmut, System.IEquatable<wwbmvn>
    {
        private readonly wwbmun kind;

        private readonly wwboes position;

        private readonly wwbmuc color;

        private readonly float scale;

        private readonly wwbmum mode;

        public wwbmvn(wwbmun kind, wwboes position, wwbmuc color, float scale, wwbmum mode) : this(kind, position, color, scale, mode, (wwbmui)(uint)wwbpct.dulxbi(0))
        {
        }

        /// <summary>
        /// Stores the values as given without checking them; the shorter constructor forwards here
        /// with flags from wwbpct.dulxbi(0).
        /// </summary>
        public wwbmvn(wwbmun kind, wwboes position, wwbmuc color, float scale, wwbmum mode, wwbmui flags) : base((wwbmuo)(uint)wwbpct.dulxbi(2200), flags)
        {
            this.kind = kind;
            this.position = position;
            this.color = color;
            this.scale = scale;
            this.mode = mode;
        }

        public wwbmun Kind
        {
            get => kind;
        }

        public wwboes Position
        {
            get => position;
        }

        public wwbmuc Color
        {
            get => color;
        }

        public float Scale
        {
            get => scale;
        }

        public wwbmum Mode
        {
            get => mode;
        }

        public override bool Equals(wwbmut other)
        {
            wwbmvn candidate = other as wwbmvn;
            if (candidate != null)
                return Equals(candidate);
            return false;
        }

        /// <summary>
        /// Scale uses float.Equals rather than ==, so two NaN scales count as equal, and 0.0 and
        /// -0.0 also count as equal.
        /// </summary>
        public bool Equals(wwbmvn other)
        {
            if (other == null)
                return false;
            if (ReferenceEquals(this, other))
                return true;
            return base.Equals(other)
                && Kind == other.Kind
                && Position.Equals(other.Position)
                && Color == other.Color
                && Scale.Equals(other.Scale)
                && Mode == other.Mode;
        }

        public override bool Equals(object obj)
        {
            wwbmvn candidate = obj as wwbmvn;
            if (candidate != null)
                return Equals(candidate);
            return false;
        }

        /// <summary>
        /// Feeds loblio and the same five values that Equals compares into wwbmgq.cxotsw.
        /// </summary>
        public override int GetHashCode() => wwbmgq.cxotsw<wwbmuo, wwbmun, wwboes, wwbmuc, float, wwbmum>(loblio, Kind, Position, Color, Scale, Mode);
    }
}
