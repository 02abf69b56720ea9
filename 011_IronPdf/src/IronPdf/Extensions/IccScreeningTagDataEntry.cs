/*
 * Holds an ICC screening tag: a set of screening flags plus an array of per-channel screening
 * settings. The constructor rejects a null channel array but accepts an empty one. Equality checks
 * the base data, then the flags, then each channel in order.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class IccScreeningTagDataEntry : IccTagDataEntry, IEquatable<IccScreeningTagDataEntry>
    {
        private readonly IccScreeningFlag flags;
        private readonly IccScreeningChannel[] channels;

        public IccScreeningFlag Flags => flags;

        public IccScreeningChannel[] Channels => channels;

        public IccScreeningTagDataEntry(IccScreeningFlag flags, IccScreeningChannel[] channels)
            : this(flags, channels, IccProfileTag.Unknown)
        {
        }

        public IccScreeningTagDataEntry(IccScreeningFlag flags, IccScreeningChannel[] channels, IccProfileTag tagSignature)
            : base(IccTypeSignature.Screening, tagSignature)
        {
            this.flags = flags;
            // Only a null array is rejected here; an empty channels array passes.
            if (channels == null)
            {
                throw new ArgumentNullException(StringResources.Get(632499));
            }
            this.channels = channels;
        }

        public override bool Equals(IccTagDataEntry other)
        {
            return Equals(other as IccScreeningTagDataEntry);
        }

        public bool Equals(IccScreeningTagDataEntry other)
        {
            if (other == null)
            {
                return false;
            }
            if (other == this)
            {
                return true;
            }
            if (base.Equals(other))
            {
                // Differing flags end the comparison before the channel arrays are walked.
                bool sameFlags = Flags == other.Flags;
                if (sameFlags)
                {
                    // Channels are compared pairwise in order, so arrays that differ in length or
                    // in ordering are unequal.
                    return SpanHelpers.SequenceEqual(SpanHelpers.AsSpan(Channels), other.Channels);
                }
            }
            return false;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as IccScreeningTagDataEntry);
        }

        public override int GetHashCode()
        {
            return HashHelpers.Combine(Signature, Flags, Channels);
        }
    }
}
