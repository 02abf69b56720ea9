/*
 * Abstract base that walks the entries under a root entry in the underlying stream and turns them
 * into records built by subclasses. ReadRecords tracks the latest child entry and the header as it
 * goes. The flag properties load the header lazily by reading the first record and then rewinding
 * the stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace IronPdf.Extensions
{
	internal abstract class ofouja : ofouhc
	{
		private readonly ofoujz entryReader;

		private ofoujc header;

		internal abstract IEnumerable<ofouiy> EnumerateRecords();

		internal abstract ofouiy CreateRecord(ofoujv child, ofoujg linkedIdentifier);

		internal ofouja(int rootEntryId, Stream stream, ofotzr reader)
			: base(stream, reader)
		{
			entryReader = new ofoujz(rootEntryId, reader);
		}

		internal ofoujc Header
		{
			get
			{
				return header;
			}
			private set
			{
				header = value;
			}
		}

		internal int RootEntryId => entryReader.vnfjtd;

		internal IEnumerable<ofouiy> ReadRecords()
		{
			ofoujv child = null;
			// Lazy iterator: the most recent child entry is passed to every later record until
			// another replaces it, and it is null for a record that comes before any child.
			foreach (ofouju entry in entryReader.wbscqf(base.bfxkyn))
			{
				switch (entry.udlyst - ofoxdg.ryfcoj(1))
				{
					case 0:
						child = entry as ofoujv;
						break;
					case 1:
						Header = entry as ofoujc;
						break;
					case 2:
						yield return CreateRecord(child, entry as ofoujg);
						break;
				}
			}
		}

		private void EnsureHeader()
		{
			if (Header != null)
			{
				return;
			}
			if (RootEntryId == 0)
			{
				throw new InvalidOperationException(ofoxdf.ryfcoj(422252));
			}
			// First stops after the first yielded record, so Header is set only if a header entry
			// comes before that record; with no records at all, First throws.
			_ = ReadRecords().First();
			// Resets the stream to its start so that a later ReadRecords call begins from the
			// beginning.
			base.bfxkyn.Position = 0L;
		}

		public override bool xhuhlc
		{
			get
			{
				EnsureHeader();
				return Header.IsEmpty;
			}
		}

		public override bool xhuhld
		{
			get
			{
				EnsureHeader();
				return Header.HasPrimaryFlag;
			}
		}

		public bool HasSecondaryFlag
		{
			get
			{
				EnsureHeader();
				return Header.HasSecondaryFlag;
			}
		}
	}
}
