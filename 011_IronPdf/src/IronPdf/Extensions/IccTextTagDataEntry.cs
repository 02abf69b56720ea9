/*
 * Holds an ICC text tag that carries one non-null string. Equality is based on the base data and
 * an ordinal comparison of the text.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class IccTextTagDataEntry : IccTagDataEntry, IEquatable<IccTextTagDataEntry>
    {
        private readonly string text;

        public string Text => text;

        public IccTextTagDataEntry(string text)
            : this(text, IccProfileTag.Unknown)
        {
        }

        public IccTextTagDataEntry(string text, IccProfileTag tagSignature)
            : base(IccTypeSignature.Text, tagSignature)
        {
            // Null is rejected, so Text is never null; an empty string is allowed.
            if (text == null)
            {
                throw new ArgumentNullException(StringResources.Get(632538));
            }
            this.text = text;
        }

        public override bool Equals(IccTagDataEntry other)
        {
            return Equals(other as IccTextTagDataEntry);
        }

        public bool Equals(IccTextTagDataEntry other)
        {
            if (other == null)
            {
                return false;
            }
            if (this == other)
            {
                return true;
            }
            if (base.Equals(other))
            {
                // The comparison is ordinal and case-sensitive, with no culture or normalization
                // applied.
                return string.Equals(Text, other.Text);
            }
            return false;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as IccTextTagDataEntry);
        }

        public override int GetHashCode()
        {
            // The hash uses the type signature and the same text that Equals compares.
            return HashHelpers.Combine(Signature, Text);
        }
    }
}
