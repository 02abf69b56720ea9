/*
 * Holds the lookup tables used when relating a source tmlave to a linked one. Entries are kept by
 * the string form of their tmlavu id. Numbered slots live in an array sized from the linked
 * object's equymj. The linked object itself is reached through the equylu handle taken at
 * construction.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class ObjectTable
	{
		public ObjectTable(tmlave source, tmlave linked)
		{
			// Both arguments are required, and a null one throws ArgumentNullException before any
			// state is set.
			if (source == null)
			{
				throw new ArgumentNullException(tmlesr.cilcds(621951));
			}
			if (linked == null)
			{
				throw new ArgumentNullException(tmlesr.cilcds(621925));
			}
			this.source = source;
			this.link = linked.equylu;
			this.slots = new tmlazr[linked.equymj];
		}
		public tmlbae this[tmlavu externalID]
		{
			get
			{
				// An unknown id throws KeyNotFoundException. Callers can test with Contains first.
				return this.entriesById[externalID.ToString()];
			}
		}
		public void Set(tmlavu id, tmlbae entry)
		{
			this.entriesById[id.ToString()] = entry;
		}
		public bool Contains(tmlavu id)
		{
			return this.entriesById.ContainsKey(id.ToString());
		}
		public tmlazr GetSlot(int number)
		{
			// The slot number is reduced by a fixed constant before indexing, so numbers outside
			// the array's range throw IndexOutOfRangeException.
			return this.slots[number - tmless.cilcdv(2)];
		}
		public void SetSlot(int number, tmlazr slot)
		{
			this.slots[number - tmless.cilcdv(2)] = slot;
		}
		public tmlave Linked
		{
			get
			{
				// Returns null when the handle's mfvdky flag is false, and returns its mfvdkz
				// otherwise.
				if (!this.link.mfvdky)
				{
					return null;
				}
				return this.link.mfvdkz;
			}
		}
		public tmlave Source
		{
			get
			{
				return this.source;
			}
		}
		private readonly tmlave.ypbdul link;
		private readonly tmlave source;
		private readonly tmlazr[] slots;
		private readonly Dictionary<string, tmlbae> entriesById = new Dictionary<string, tmlbae>();
	}
}
