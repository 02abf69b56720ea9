/*
 * Holds an immutable record of two uint ids, a dquwaq, a dquway and two dquwda arrays, and
 * compares records on all six fields. The constructor rejects null arrays, and Equals passes each
 * array through dquxjg.aplciu and dquxjg.aplchv rather than comparing the array references.
 */
using System;

namespace IronPdf.Extensions
{
	[dquvnd]
	internal struct EntryRecord : IEquatable<EntryRecord>
	{
		private readonly uint id;

		private readonly uint index;

		private readonly dquwaq kind;

		private readonly dquway style;

		private readonly dquwda[] primaryItems;

		private readonly dquwda[] secondaryItems;

		public uint Id
		{
			[dquvnd]
			get
			{
				return id;
			}
		}

		public uint Index
		{
			[dquvnd]
			get
			{
				return index;
			}
		}

		public dquwaq Kind
		{
			[dquvnd]
			get
			{
				return kind;
			}
		}

		public dquway Style
		{
			[dquvnd]
			get
			{
				return style;
			}
		}

		public dquwda[] PrimaryItems
		{
			[dquvnd]
			get
			{
				return primaryItems;
			}
		}

		public dquwda[] SecondaryItems
		{
			[dquvnd]
			get
			{
				return secondaryItems;
			}
		}

		public EntryRecord(uint id, uint index, dquwaq kind, dquway style, dquwda[] primaryItems, dquwda[] secondaryItems)
		{
			this.id = id;
			this.index = index;
			this.style = style;
			this.kind = kind;
			// The scalar fields are set first, but a null array throws before the struct is
			// returned, so a constructed record always has both arrays. default(EntryRecord) skips
			// this constructor and has null arrays.
			if (primaryItems == null)
			{
				throw new ArgumentNullException(dquyji.rdaihe(630820));
			}
			this.primaryItems = primaryItems;
			if (secondaryItems == null)
			{
				throw new ArgumentNullException(dquyji.rdaihe(630863));
			}
			this.secondaryItems = secondaryItems;
		}

		public bool Equals(EntryRecord other)
		{
			// The && chain stops at the first mismatch, so SecondaryItems is compared only after
			// every other field matches.
			if (Id == other.Id
				&& dquxjg.aplchv(dquxjg.aplciu(PrimaryItems), other.PrimaryItems)
				&& Style == other.Style
				&& Kind == other.Kind
				&& Index == other.Index)
			{
				return dquxjg.aplchv(dquxjg.aplciu(SecondaryItems), other.SecondaryItems);
			}
			return dquyjj.rdaihh(0) != 0;
		}

		public override int GetHashCode()
		{
			return dquvng.yvvbip(Id, Index, Kind, Style, PrimaryItems, SecondaryItems);
		}
	}
}
