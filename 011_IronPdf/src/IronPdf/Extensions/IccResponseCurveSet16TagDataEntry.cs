/*
 * Holds an ICC response-curve-set tag as an array of curves that must all carry the same number of
 * response arrays, one per channel. The constructor validates the array and takes the channel
 * count from its first curve. Equality compares the base data, then the channel count, then every
 * curve in order.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed class IccResponseCurveSet16TagDataEntry : IccTagDataEntry, IEquatable<IccResponseCurveSet16TagDataEntry>
    {
        private readonly ushort channelCount;
        private readonly IccResponseCurve[] curves;

        public ushort ChannelCount => channelCount;

        public IccResponseCurve[] Curves => curves;

        public IccResponseCurveSet16TagDataEntry(IccResponseCurve[] curves)
            : this(curves, IccProfileTag.Unknown)
        {
        }

        public IccResponseCurveSet16TagDataEntry(IccResponseCurve[] curves, IccProfileTag tagSignature)
            : base(IccTypeSignature.ResponseCurveSet16, tagSignature)
        {
            Guard.NotNull<IccResponseCurve[]>(curves, StringResources.Get(632406));
            Guard.IsTrue((uint)curves.Length > 0u, StringResources.Get(632406), StringResources.Get(632393));
            // The channel count is read from the first curve and must be set before the check
            // below, because its lambda reads ChannelCount; e.g. curves with 3, 3 and 4 response
            // arrays give a count of 3, and the check fails on the third curve.
            channelCount = (ushort)curves[0].ResponseArrays.Length;
            this.curves = curves;
            Guard.IsFalse(Enumerable.Any<IccResponseCurve>(curves, (IccResponseCurve curve) => curve.ResponseArrays.Length != ChannelCount), StringResources.Get(632406), StringResources.Get(632431));
        }

        public override bool Equals(IccTagDataEntry other)
        {
            return Equals(other as IccResponseCurveSet16TagDataEntry);
        }

        public bool Equals(IccResponseCurveSet16TagDataEntry other)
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
                bool sameChannelCount = ChannelCount == other.ChannelCount;
                if (sameChannelCount)
                {
                    // Curves are compared element by element in order, so the same curves in a
                    // different order make the entries unequal.
                    return SpanHelpers.SequenceEqual(SpanHelpers.AsSpan(Curves), other.Curves);
                }
            }
            return false;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as IccResponseCurveSet16TagDataEntry);
        }

        public override int GetHashCode()
        {
            return HashHelpers.Combine(Signature, ChannelCount, Curves);
        }
    }
}
