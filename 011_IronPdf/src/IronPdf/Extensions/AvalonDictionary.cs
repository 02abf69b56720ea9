/*
 * Holds AvalonValue entries keyed by integer codes, chosen by bit tests on a textformat flag set,
 * and writes them to a stream. SetText adds the keys whose flag tests match, and RemoveText
 * deletes the same keys under the same tests. The copy constructor rebuilds each of another
 * dictionary's values against this instance's writer and mode.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class AvalonDictionary : AvalonNode
	{
		private readonly Hashtable entries;
		/// <summary>
		/// The public constructors leave this at 2, and only mode 2 adds or removes key 37.
		/// </summary>
		private readonly int mode = 2;
		protected internal AvalonDictionary(AvalonWriter writer, int mode, AvalonDictionary other) : base(writer)
		{
			entries = new Hashtable();
			this.mode = mode;
			if (other != null)
			{
				foreach (DictionaryEntry item in other.GetEntries())
				{
					int key = (int)item.Key;
					AvalonValue value = (AvalonValue)item.Value;
					// The casts require that the other dictionary holds only int keys and
					// AvalonValue values.
					entries[key] = new AvalonValue(this.writer, this.mode, value);
				}
			}
		}
		protected internal AvalonDictionary(AvalonWriter writer, int mode, int textformat, float numberalign, AvalonFont decimalfont) : base(writer)
		{
			this.mode = mode;
			entries = new Hashtable();
			SetText(textformat, 2, numberalign, decimalfont);
		}
		public AvalonDictionary()
			: base(null)
		{
			entries = new Hashtable();
		}
		public AvalonDictionary(int textformat, int encoding, float numberalign, AvalonFont decimalfont)
			: base(null)
		{
			entries = new Hashtable();
			SetText(textformat, encoding, numberalign, decimalfont);
		}
		private void AddEntry(int key, int encoding, float numberalign, AvalonFont decimalfont)
		{
			AvalonValue value = new AvalonValue(writer, mode, key, encoding, numberalign, decimalfont);
			// Indexer assignment replaces any value already under this key, so calling SetText
			// again does not throw.
			entries[key] = value;
		}
		protected internal Hashtable GetEntries()
		{
			return entries;
		}
		public void SetText(int textformat, int encoding, float numberalign, AvalonFont decimalfont)
		{
			if ((textformat & 1) == 1)
				AddEntry(2, encoding, numberalign, decimalfont);
			if ((textformat & 2) == 2)
				AddEntry(4, encoding, numberalign, decimalfont);
			// Needs all of bits 1, 2 and 4, so textformat 7 adds keys 2, 4, 1 and 7.
			if ((textformat & 7) == 7)
				AddEntry(1, encoding, numberalign, decimalfont);
			if ((textformat & 4) == 4)
				AddEntry(7, encoding, numberalign, decimalfont);

			// 42 is bits 2, 8 and 32, all required; textformat 42 adds keys 4 and 36, plus 37 in
			// mode 2.
			if ((textformat & 42) == 42)
			{
				AddEntry(36, encoding, numberalign, decimalfont);
				if (mode == 2)
					AddEntry(37, encoding, numberalign, decimalfont);
			}
		}
		public void RemoveText(int textformat)
		{
			if ((textformat & 1) == 1)
				entries.Remove(2);
			if ((textformat & 2) == 2)
				entries.Remove(4);
			// Hashtable.Remove ignores absent keys, so clearing flags that were never set is
			// harmless.
			if ((textformat & 7) == 7)
				entries.Remove(1);
			if ((textformat & 4) == 4)
				entries.Remove(7);

			if ((textformat & 42) == 42)
			{
				entries.Remove(36);
				if (mode == 2)
					entries.Remove(37);
			}
		}
		public override void Save(Stream stream)
		{
			// Hashtable enumeration order is unspecified, so the values are not written in
			// insertion order.
			foreach (AvalonValue value in entries.Values)
			{
				Stream s = stream;
				value.Save(s);
			}
		}
	}
}
