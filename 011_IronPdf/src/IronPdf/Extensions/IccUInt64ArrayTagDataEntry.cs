/*
 * Wraps an array of 64-bit unsigned integers as an ICC tag entry with the UInt64Array type
 * signature and an optional tag. Equality requires the base entry to match and then the arrays to
 * match element by element, and the hash folds every element into a running value.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class IccUInt64ArrayTagDataEntry : IccTagDataEntry, IEquatable<IccUInt64ArrayTagDataEntry>
	{
		private readonly ulong[] data;

		/// <summary>
		/// Uses the default tag value when none is given.
		/// </summary>
		public IccUInt64ArrayTagDataEntry(ulong[] data)
			: this(data, default(IccProfileTag))
		{
		}

		public IccUInt64ArrayTagDataEntry(ulong[] data, IccProfileTag tagSignature)
			: base(IccTypeSignature.UInt64Array, tagSignature)
		{
			var array = data;
			if (data == null)
			{
				throw new ArgumentNullException(ProtectedStrings.Get(441208));
			}
			this.data = array;
		}

		public ulong[] Data => data;

		public override bool Equals(IccTagDataEntry other)
		{
			return Equals(other as IccUInt64ArrayTagDataEntry);
		}

		public bool Equals(IccUInt64ArrayTagDataEntry other)
		{
			if (other == null)
			{
				return ProtectedNumbers.Get(0) != 0;
			}
			if ((object)this == other)
			{
				return ProtectedNumbers.Get(1) != 0;
			}
			if (base.Equals((IccTagDataEntry)other))
			{
				return SpanHelper.SequenceEqual(SpanHelper.AsReadOnlySpan(Data), other.Data);
			}
			return ProtectedNumbers.Get(0) != 0;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as IccUInt64ArrayTagDataEntry);
		}

		/// <summary>
		/// Hashes the signature with the array contents.
		/// </summary>
		public override int GetHashCode()
		{
			int contentHash = 17;
			foreach (ulong value in Data)
			{
				// A multiply-by-31 fold that wraps on overflow: empty data keeps 17, and {5} gives
				// 17*31+5 = 532.
				contentHash = unchecked(contentHash * 31 + value.GetHashCode());
			}
			return HashHelper.Combine(base.Signature, contentHash);
		}
	}
}
