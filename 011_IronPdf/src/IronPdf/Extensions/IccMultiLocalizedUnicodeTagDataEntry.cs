/*
 * Wraps an array of localized strings for a multi-localized-Unicode ICC tag. The constructor
 * rejects a null array, so Texts is never null and Equals can call SequenceEqual on it directly.
 * Equality requires the base entry to match and the strings to match one by one in the same order.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
namespace IronPdf.Extensions
{
	internal sealed class IccMultiLocalizedUnicodeTagDataEntry : IccTagDataEntry, IEquatable<IccMultiLocalizedUnicodeTagDataEntry>
	{
		private readonly IccLocalizedString[] texts;

		public IccMultiLocalizedUnicodeTagDataEntry(IccLocalizedString[] texts)
			: this(texts, IccProfileTag.Unknown)
		{
		}

		public IccMultiLocalizedUnicodeTagDataEntry(IccLocalizedString[] texts, IccProfileTag tagSignature)
			: base(IccTypeSignature.MultiLocalizedUnicode, tagSignature)
		{
			this.texts = texts ?? throw new ArgumentNullException(IccMessages.Texts);
		}

		public IccLocalizedString[] Texts => texts;

		public override bool Equals(IccTagDataEntry other)
		{
			if (other as IccMultiLocalizedUnicodeTagDataEntry != null)
			{
				return Equals((IccMultiLocalizedUnicodeTagDataEntry)other);
			}
			return false;
		}

		public bool Equals(IccMultiLocalizedUnicodeTagDataEntry other)
		{
			if (other == null)
			{
				return false;
			}
			if (this == other)
			{
				return true;
			}
			// An empty array equals another empty array, while the same strings in a different
			// order do not match.
			if (base.Equals(other) && Texts.SequenceEqual(other.Texts))
			{
				return true;
			}
			return false;
		}

		public override bool Equals(object obj)
		{
			if (obj as IccMultiLocalizedUnicodeTagDataEntry != null)
			{
				return Equals((IccMultiLocalizedUnicodeTagDataEntry)obj);
			}
			return false;
		}

		public override int GetHashCode()
		{
			return HashHelper.Combine(Signature, Texts);
		}
	}
}
