/*
 * Couples a Hash128 with an lvmvpa array. The constructor rejects a null array, and GetHashCode
 * passes both values to lvmvaq.fehwjm.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	[global::lvmvan]
	internal partial struct HashedItems : IEquatable<HashedItems>
	{
		private readonly Hash128 hash;

		private readonly lvmvpa[] items;

		public Hash128 Hash
		{
			[global::lvmvan]
			get
			{
				return hash;
			}
		}

		public lvmvpa[] Items
		{
			[global::lvmvan]
			get
			{
				return items;
			}
		}

		public HashedItems(Hash128 hashValue, lvmvpa[] itemValues)
		{
			hash = hashValue;
			// The hash is already stored when this check runs; a default instance, which skips the
			// constructor, still has null Items.
			if (itemValues == null)
			{
				throw new ArgumentNullException(lvmxri.dykfqh(408122));
			}
			items = itemValues;
		}

		public override int GetHashCode()
		{
			return lvmvaq.fehwjm(Hash, Items);
		}
	}
}
