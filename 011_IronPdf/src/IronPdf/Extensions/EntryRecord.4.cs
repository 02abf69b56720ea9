/*
 * Holds four numeric values and two lvmvpa arrays in readonly fields exposed through getters. The
 * constructor sets the numbers first and then refuses a null array for either list. GetHashCode
 * passes all six values, arrays included, to lvmvaq.fehwjm.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	[global::lvmvan]
	internal partial struct EntryRecord : IEquatable<EntryRecord>
	{
		private readonly uint id;

		private readonly uint kind;

		private readonly long offset;

		private readonly uint size;

		private readonly lvmvpa[] primaryItems;

		private readonly lvmvpa[] secondaryItems;

		public uint Id
		{
			[global::lvmvan]
			get
			{
				return id;
			}
		}

		public uint Kind
		{
			[global::lvmvan]
			get
			{
				return kind;
			}
		}

		public long Offset
		{
			[global::lvmvan]
			get
			{
				return offset;
			}
		}

		public uint Size
		{
			[global::lvmvan]
			get
			{
				return size;
			}
		}

		public lvmvpa[] PrimaryItems
		{
			[global::lvmvan]
			get
			{
				return primaryItems;
			}
		}

		public lvmvpa[] SecondaryItems
		{
			[global::lvmvan]
			get
			{
				return secondaryItems;
			}
		}

		public EntryRecord(uint idValue, uint kindValue, long offsetValue, uint sizeValue, lvmvpa[] primary, lvmvpa[] secondary)
		{
			id = idValue;
			kind = kindValue;
			offset = offsetValue;
			size = sizeValue;
			// A throw here discards the whole value, so no record built through this constructor
			// holds a null array; a default instance still has null arrays.
			if (primary == null)
			{
				throw new ArgumentNullException(lvmxri.dykfqh(408129));
			}
			// The caller's array reference is kept, not copied, so later writes to its elements
			// show through PrimaryItems.
			primaryItems = primary;
			if (secondary == null)
			{
				throw new ArgumentNullException(lvmxri.dykfqh(408110));
			}
			secondaryItems = secondary;
		}

		public override int GetHashCode()
		{
			return lvmvaq.fehwjm(Id, Kind, Offset, Size, PrimaryItems, SecondaryItems);
		}
	}
}
