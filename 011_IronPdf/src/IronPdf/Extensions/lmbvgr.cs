/*
 * Holds parsed layout tables: item lengths, group descriptors with per-group counts, and entries
 * to be matched to groups. Once these are filled, fmubar turns the lengths into running offsets
 * and maps each entry to a group, and the offset and stream lookups rely on that having run. Clear
 * empties every list but keeps the header and data-position fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Resources;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Contains and stores parsed PDF data
	/// </summary>
	internal partial class lmbvgr
	{
		internal lmbvch Source => source;

		internal byte Header1;
		internal byte Header2;
		internal long DataStart;
		internal long DataOffset;
		internal List<long> Lengths = new List<long>();
		internal List<uint?> ObjectNumbers = new List<uint?>();
		internal List<lmbvgw> Groups = new List<lmbvgw>();
		internal List<int> GroupCounts;
		internal List<lmbvgv> Entries = new List<lmbvgv>();
		internal List<long> Offsets = new List<long>();
		internal List<int> GroupFirstEntries = new List<int>();
		internal List<int> EntryGroups = new List<int>();

		private readonly lmbvch source;

		public lmbvgr(lmbvch owner)
		{
			source = owner;
		}

		internal void Clear()
		{
			Lengths.Clear();
			ObjectNumbers.Clear();
			Groups.Clear();
			GroupCounts = null;
			Entries.Clear();
			Offsets.Clear();
			GroupFirstEntries.Clear();
			EntryGroups.Clear();
		}

		internal bool IsEmpty()
		{
			// Offsets and the entry-to-group maps are not checked here, because fmubar rebuilds
			// them.
			return Lengths.Count == 0 && ObjectNumbers.Count == 0 && Groups.Count == 0 && (GroupCounts == null || GroupCounts.Count == 0) && Entries.Count == 0;
		}

		private void ComputeOffsets()
		{
			Offsets.Clear();
			long offset = 0L;
			// Running sum of lengths: for example, lengths 10, 5, 7 give offsets 0, 10, 15.
			for (int index = 0; index < Lengths.Count; index++)
			{
				Offsets.Add(offset);
				offset += Lengths[index];
			}
		}

		private void AssignEntriesToGroups()
		{
			GroupFirstEntries.Clear();
			EntryGroups.Clear();
			int group = 0;
			int position = 0;
			for (int entry = 0; entry < Entries.Count; entry++)
			{
				// Entries with lkurnr false don't use a group slot. Before any group has started
				// they map to -1, and inside a group they take the current group.
				bool standalone = !Entries[entry].lkurnr;
				if (standalone && position == 0)
				{
					EntryGroups.Add(-1);
					continue;
				}
				if (position == 0)
				{
					while (true)
					{
						if (group >= Groups.Count)
						{
							throw new InvalidOperationException();
						}
						GroupFirstEntries.Add(entry);
						// A group with a zero count still gets a first-entry record, pointing at
						// the same entry, and is then skipped. GroupCounts must hold one count per
						// group.
						if (GroupCounts[group] != 0)
						{
							break;
						}
						group++;
					}
				}
				EntryGroups.Add(group);
				if (standalone)
				{
					continue;
				}
				position++;
				if (position >= GroupCounts[group])
				{
					group++;
					position = 0;
				}
			}
		}

		public void fmubar()
		{
			ComputeOffsets();
			AssignEntriesToGroups();
		}

		internal long GetOffset(lmbvgw group, int index)
		{
			int num = group.lhjgvs + index;
			// Offsets are relative to DataOffset, and the item index is the group's start plus
			// index.
			return DataOffset + Offsets[num];
		}

		internal Stream OpenGroupStream(Stream stream, lmbvgw group, lmbvch owner)
		{
			int start = group.lhjgvs;
			List<long> list = new List<long>();
			long offset = GetOffset(group, 0);
			for (int index = 0; index < group.lhjgvr.Count; index++)
			{
				list.Add(Lengths[start + index]);
			}
			return lmbvbo.jgbgrs(stream, offset, list.ToArray(), group, owner);
		}

		private long GetLength(int groupIndex, int index)
		{
			lmbvgw group = Groups[groupIndex];
			return Lengths[group.lhjgvs + index];
		}

		private long GetEntryGroupOffset(int entryIndex)
		{
			int group = EntryGroups[entryIndex];
			// Only the first entry of a group gets the value from fmubao. Other entries and
			// ungrouped entries give 0.
			if (group != -1 && GroupFirstEntries[group] == entryIndex)
			{
				return fmubao(group);
			}
			return 0L;
		}
	}
}
