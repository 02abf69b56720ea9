/*
 * Builds and writes a catalog-style record: keyed entries gathered through Add, a pages reference,
 * a CatalogOptions block, layout tokens chosen by mode and an optional text section. yasrdg adds
 * its own entries and sets two flags on the options object before that object writes itself. It
 * then writes every entry and finishes with wdtfql.tekvdr. Entries are kept in a Hashtable, so a
 * key added twice keeps only its last item, and entries come out in the table's enumeration order
 * rather than insertion order.
 */
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class CatalogWriter : oqlftl
	{
		public const int Option19 = 19;
		public const int Option14 = 14;
		public const int Option13 = 13;
		public const int Option17 = 17;
		public const int Option22 = 22;
		public const int Option16 = 16;
		public const int Option4 = 4;
		public const int Option23 = 23;
		public const int Option3 = 3;
		public const int Option0 = 0;
		public const int Option9 = 9;
		public const int Option15 = 15;
		public const int Option20 = 20;
		public const int Option10 = 10;
		public const int Option7 = 7;
		public const int Option75 = 75;
		public const int Option1 = 1;
		public const int Option2 = 2;
		public const int Option18 = 18;
		public const int Option12 = 12;
		public const int Option8 = 8;
		public const int Option5 = 5;
		public const int Option6 = 6;
		public const int Layout2 = 2;
		public const int Layout5 = 5;
		public const int Layout3 = 3;
		public const int Layout0 = 0;
		public const int Layout4 = 4;
		public const int Layout10 = 10;
		public const int Layout6 = 6;
		public const int Layout9 = 9;
		public const int Layout7 = 7;
		public const int Layout8 = 8;
		public const int Layout1 = 1;

		private readonly CatalogOptions options;

		private readonly Hashtable entries;

		private int pagesReference;

		private readonly int viewerPreferences;

		private int mode;

		private string text = string.Empty;

		public CatalogWriter(int viewerPreferences, CatalogOptions a)
		{
			this.viewerPreferences = viewerPreferences;
			options = a;
			entries = new Hashtable();
		}

		/// <summary>
		/// Calls vtybcd with wdtfql before storing the item, then keys it by vkdwbm(), so an item
		/// with an existing key replaces the earlier one.
		/// </summary>
		public void Add(oqlfvw item)
		{
			item.vtybcd(wdtfql);
			entries[item.vkdwbm()] = item;
		}

		/// <summary>
		/// A non-empty value makes yasrdg write the extra wrapped text section; the initial empty
		/// value skips it.
		/// </summary>
		public void Set(string value)
		{
			text = value;
		}

		/// <summary>
		/// Chooses the layout tokens in yasrdg; values outside 0 to 10 produce the same output as
		/// Layout0.
		/// </summary>
		public void Set(int value)
		{
			mode = value;
		}

		public override void yasrdg(Stream stream)
		{
			// Read when writing starts rather than in the constructor, so it reflects wdtfql at
			// that moment.
			pagesReference = wdtfql.avay();
			// Assigned through the indexer, so writing again replaces this entry instead of
			// throwing on a duplicate key.
			entries[oqlkwk.mkhgyn(292709)] = new oqlfvw(oqlkwk.mkhgyn(292709), (long)viewerPreferences);
			if (options.IsEnabled())
			{
				entries[oqlkwk.mkhgyn(292703)] = new oqlfvw(oqlkwk.mkhgyn(292703), true);
			}
			if (wdtfqn)
			{
				entries[oqlkwk.mkhgyn(292687)] = new oqlfvw(oqlkwk.mkhgyn(292687), true);
			}
			// These checks must come before options.yasrdg below, because the flags decide which
			// optional tokens the options block writes; they only ever set the flags to true, so a
			// flag stays set for later writes.
			if (entries.ContainsKey(oqlkwk.mkhgyn(292797)))
			{
				options.SetFirstFlag(true);
			}
			if (entries.ContainsKey(oqlkwk.mkhgyn(292792)))
			{
				options.SetSecondFlag(true);
			}
			stream.Write(oqlftm.cmwwwp, 0, oqlftm.cmwwwp.Length);
			WriteText(stream, oqlkwk.mkhgyn(292791));
			WriteText(stream, oqlkwk.mkhgyn(292786));
			byte[] reference = gcavej(pagesReference);
			stream.Write(reference, 0, reference.Length);
			options.yasrdg(stream);
			// Layouts 2 to 5 share one prefix token and 6 to 9 share another, and each group
			// follows its prefix with the same four suffix tokens in the same order. For example,
			// Layout7 writes the second prefix followed by the suffix that Layout3 uses.
			switch (mode)
			{
				case Layout0:
					WriteText(stream, oqlkwk.mkhgyn(292778));
					break;
				case Layout1:
					WriteText(stream, oqlkwk.mkhgyn(292770));
					break;
				case Layout2:
					WriteText(stream, oqlkwk.mkhgyn(292762));
					WriteText(stream, oqlkwk.mkhgyn(292754));
					break;
				case Layout3:
					WriteText(stream, oqlkwk.mkhgyn(292762));
					WriteText(stream, oqlkwk.mkhgyn(292741));
					break;
				case Layout4:
					WriteText(stream, oqlkwk.mkhgyn(292762));
					WriteText(stream, oqlkwk.mkhgyn(292860));
					break;
				case Layout5:
					WriteText(stream, oqlkwk.mkhgyn(292762));
					WriteText(stream, oqlkwk.mkhgyn(292855));
					break;
				case Layout6:
					WriteText(stream, oqlkwk.mkhgyn(292846));
					WriteText(stream, oqlkwk.mkhgyn(292754));
					break;
				case Layout7:
					WriteText(stream, oqlkwk.mkhgyn(292846));
					WriteText(stream, oqlkwk.mkhgyn(292741));
					break;
				case Layout8:
					WriteText(stream, oqlkwk.mkhgyn(292846));
					WriteText(stream, oqlkwk.mkhgyn(292860));
					break;
				case Layout9:
					WriteText(stream, oqlkwk.mkhgyn(292846));
					WriteText(stream, oqlkwk.mkhgyn(292855));
					break;
				case Layout10:
					WriteText(stream, oqlkwk.mkhgyn(292838));
					break;
				default:
					WriteText(stream, oqlkwk.mkhgyn(292778));
					break;
			}
			if (wdtfqm)
			{
				WriteText(stream, oqlkwk.mkhgyn(292830));
			}
			if (wdtfql.avav().cfhbmd())
			{
				stream.WriteByte((byte)oqlkwl.mkhgyn(Option14));
			}
			stream.Write(oqlftm.cmwwwp, 0, oqlftm.cmwwwp.Length);
			WriteText(stream, oqlkwk.mkhgyn(292816));
			foreach (oqlfvw entry in entries.Values)
			{
				entry.yasrdg(stream);
			}
			// Written only for non-empty text: it opens with cmwwwp and a label, then puts the
			// text between the cmwwwo and cmwwwm byte sequences.
			if (!text.Equals(string.Empty))
			{
				stream.Write(oqlftm.cmwwwp, 0, oqlftm.cmwwwp.Length);
				WriteText(stream, oqlkwk.mkhgyn(292805));
				stream.Write(oqlftm.cmwwwo, 0, oqlftm.cmwwwo.Length);
				WriteText(stream, text);
				stream.Write(oqlftm.cmwwwm, 0, oqlftm.cmwwwm.Length);
			}
			stream.Write(oqlftm.cmwwwm, 0, oqlftm.cmwwwm.Length);
			stream.Write(oqlftm.cmwwwm, 0, oqlftm.cmwwwm.Length);
			// wdtfql writes to the stream last, after the record's closing bytes.
			wdtfql.tekvdr(stream);
		}

		private static void WriteText(Stream stream, string value)
		{
			byte[] bytes = oqlfqt.auxk(value);
			stream.Write(bytes, 0, bytes.Length);
		}
	}
}
