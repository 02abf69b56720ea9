/*
 * Holds an ICC UcrBg tag: two curves of 16-bit values plus a description string. The constructor
 * rejects null for each of the three in turn. Equality requires the base data, both curves
 * matching element by element, and an ordinal match of the description.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class IccUcrBgTagDataEntry : IccTagDataEntry, IEquatable<IccUcrBgTagDataEntry>
    {
        private readonly ushort[] ucrCurve;
        private readonly ushort[] bgCurve;
        private readonly string description;

        public ushort[] UcrCurve => ucrCurve;

        public ushort[] BgCurve => bgCurve;

        public string Description => description;

        public IccUcrBgTagDataEntry(ushort[] ucrCurve, ushort[] bgCurve, string description)
            : this(ucrCurve, bgCurve, description, IccProfileTag.Unknown)
        {
        }

        public IccUcrBgTagDataEntry(ushort[] ucrCurve, ushort[] bgCurve, string description, IccProfileTag tagSignature)
            : base(IccTypeSignature.UcrBg, tagSignature)
        {
            // Arguments are checked in the order ucrCurve, bgCurve, description, so the first null
            // one in that order raises the exception. Empty arrays and an empty description pass.
            if (ucrCurve == null)
            {
                throw new ArgumentNullException(StringResources.Get(632543));
            }
            this.ucrCurve = ucrCurve;
            if (bgCurve == null)
            {
                throw new ArgumentNullException(StringResources.Get(632532));
            }
            this.bgCurve = bgCurve;
            if (description == null)
            {
                throw new ArgumentNullException(StringResources.Get(632524));
            }
            this.description = description;
        }

        public override bool Equals(IccTagDataEntry other)
        {
            return Equals(other as IccUcrBgTagDataEntry);
        }

        public bool Equals(IccUcrBgTagDataEntry other)
        {
            if (other == null)
            {
                return false;
            }
            if (other == this)
            {
                return true;
            }
            // Curves are compared value by value in order, so curves of different lengths are
            // unequal even when one is a prefix of the other. The description is compared only
            // once both curves match.
            if (base.Equals(other) && SpanHelpers.SequenceEqual(SpanHelpers.AsSpan(UcrCurve), other.UcrCurve) && SpanHelpers.SequenceEqual(SpanHelpers.AsSpan(BgCurve), other.BgCurve))
            {
                return string.Equals(Description, other.Description);
            }
            return false;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as IccUcrBgTagDataEntry);
        }

        public override int GetHashCode()
        {
            return HashHelpers.Combine(Signature, UcrCurve, BgCurve, Description);
        }
    }
}
