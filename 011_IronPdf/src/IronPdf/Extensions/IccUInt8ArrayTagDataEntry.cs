/*
 * Wraps a byte array as an ICC tag entry with the UInt8Array type signature. A null array is
 * rejected and a non-null one is stored without copying. Equality checks the base entry before
 * comparing bytes in order.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class IccUInt8ArrayTagDataEntry : IccTagDataEntry, IEquatable<IccUInt8ArrayTagDataEntry>
	{
		private readonly byte[] data;

		public IccUInt8ArrayTagDataEntry(byte[] data)
			: this(data, default(IccProfileTag))
		{
		}

		public IccUInt8ArrayTagDataEntry(byte[] data, IccProfileTag tagSignature)
			: base(IccTypeSignature.UInt8Array, tagSignature)
		{
			var array = data;
			if (data == null)
			{
				throw new ArgumentNullException(ProtectedStrings.Get(441207));
			}
			this.data = array;
		}

		public byte[] Data => data;

		public override bool Equals(IccTagDataEntry other)
		{
			return Equals(other as IccUInt8ArrayTagDataEntry);
		}

		public bool Equals(IccUInt8ArrayTagDataEntry other)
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
			return Equals(obj as IccUInt8ArrayTagDataEntry);
		}

		/// <summary>
		/// Hashes the array contents, not its reference.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = base.Signature.GetHashCode();
			foreach (byte b in Data)
			{
				// The fold is seeded with the signature's hash h, so empty data returns h and {1,
				// 2} gives (h*31+1)*31+2 = 961h+33, wrapping on overflow.
				hash = unchecked(hash * 31 + b);
			}
			return hash;
		}
	}
}
