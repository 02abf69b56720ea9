/*
 * Holds the raw bytes of a tag whose type is not modelled, under the default type signature, so
 * every such entry carries the same type signature whatever its bytes. Equality runs null,
 * reference and base checks, then compares the bytes in order.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class IccUnknownTagDataEntry : IccTagDataEntry, IEquatable<IccUnknownTagDataEntry>
	{
		private readonly byte[] data;

		public IccUnknownTagDataEntry(byte[] data)
			: this(data, default(IccProfileTag))
		{
		}

		public IccUnknownTagDataEntry(byte[] data, IccProfileTag tagSignature)
			: base(default(IccTypeSignature), tagSignature)
		{
			var array = data;
			if (data == null)
			{
				throw new ArgumentNullException(ProtectedStrings.Get(441202));
			}
			// The array is kept as passed, so outside changes to it change Data and the result of
			// equality.
			this.data = array;
		}

		public byte[] Data => data;

		public override bool Equals(IccTagDataEntry other)
		{
			return Equals(other as IccUnknownTagDataEntry);
		}

		public bool Equals(IccUnknownTagDataEntry other)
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
			return Equals(obj as IccUnknownTagDataEntry);
		}

		public override int GetHashCode()
		{
			return HashHelper.Combine(base.Signature, Data);
		}
	}
}
