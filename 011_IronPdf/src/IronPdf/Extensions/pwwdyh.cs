/*
 * Holds the header's tables and two output formats, takes entries from the root writer, and writes
 * them out. The tables are created only by jesxud(), so that call must come before entries are
 * added or anything is written. Writing emits each table in a fixed order, then the formats
 * (possibly preceded by marker sequences), and finally the sheet table's trailing part. Formats
 * set by callers are wrapped in new pwwdxu instances each time they are written.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class pwwdyh : pwwdvo
	{
		private static readonly byte[] secondMarkerBytes = pwwdsv.yio(pwweyr.bddbwd("3134322c2b2b57100a0d0e130b120c4c020b15510b0914581c2b4702205a061906340d0e1b3c250815", 63686));

		private static readonly byte[] firstMarkerBytes = pwwdsv.yio(pwweyr.bddbwd("2020263130222d265316353b2e2c35024b0c0b124c043b06095b18305c35125449352d5b172228", 59308));

		private pwwdyf leadingTable;

		private pwwdwg firstIndexTable;

		private pwwdwi secondIndexTable;

		private pwwdtd secondaryFormat;

		private pwwdyj closingTable;

		private pwwdtd primaryFormat;

		private pwwdyl elementTable;

		private pwwdxr itemTable;

		private pwwdym sheetTable;

		private pwwdyo extraTable;

		private pwwdwk namedTable;

		protected internal pwwdyh(pwwdyg owner)
			: base(owner)
		{
		}

		/// <summary>
		/// Builds a pwwdxu with the given kind and picks the constructor overload by runtime type.
		/// Null yields a fresh instance, and other pwwdtd subtypes use the general overload.
		/// </summary>
		private pwwdxu CreateFormat(pwwdtd format, int kind)
		{
			if (format == null)
			{
				return new pwwdxu(bxbdgo, kind);
			}
			if (format is pwwdxu)
			{
				return new pwwdxu(bxbdgo, (pwwdxu)format, kind);
			}
			if (format is pwwdxt)
			{
				return new pwwdxu(bxbdgo, (pwwdxt)format, kind);
			}
			return new pwwdxu(bxbdgo, format, kind);
		}

		protected internal void jesxud()
		{
			leadingTable = new pwwdyf(bxbdgo);
			sheetTable = new pwwdym(bxbdgo);
			// The primary and secondary formats start as pwwdxu with the same kinds that
			// CreateFormat later uses for them.
			primaryFormat = new pwwdxu(bxbdgo, pwweyq.fcnweh(1));
			secondaryFormat = new pwwdxu(bxbdgo, pwweyq.fcnweh(5));
			elementTable = new pwwdyl(bxbdgo);
			extraTable = new pwwdyo(bxbdgo);
			secondIndexTable = new pwwdwi(bxbdgo);
			namedTable = new pwwdwk(bxbdgo);
			firstIndexTable = new pwwdwg(bxbdgo);
			closingTable = new pwwdyj(bxbdgo);
			itemTable = new pwwdxr(bxbdgo);
		}

		public void jesxud(pwwdyk element)
		{
			elementTable.ehuccu(element);
		}

		public void jesxud(pwwdxo item)
		{
			itemTable.afoash(item);
		}

		public int jesxud(pwwdwf entry)
		{
			return firstIndexTable.vnixaj(entry);
		}

		public int jesxud(pwwdwh entry)
		{
			return secondIndexTable.ksuurl(entry);
		}

		public int yns(pwwdxo item)
		{
			return itemTable.yne(item);
		}

		public pwwdxr ynq()
		{
			return itemTable;
		}

		public pwwdym ynr()
		{
			return sheetTable;
		}

		public pwwdwj jesxud(string name)
		{
			return namedTable.skckbt(name);
		}

		public void jesxud(pwwdwj entry)
		{
			namedTable.skckbt(entry);
		}

		/// <summary>
		/// Sets the secondary format; jesxue sets the primary one.
		/// </summary>
		public void jesxud(pwwdtd format)
		{
			secondaryFormat = format;
		}

		public void jesxue(pwwdtd format)
		{
			primaryFormat = format;
		}

		public override void yjsjwx(Stream vuv)
		{
			// Runs the format-writing step once against a new pwwdyv stream before any table goes
			// to vuv, then again at the end into vuv.
			jesxud((Stream)new pwwdyv());
			leadingTable.vsyugk(vuv);
			secondIndexTable.vsyugk(vuv);
			firstIndexTable.vsyugk(vuv);
			namedTable.vsyugk(vuv);
			itemTable.vsyugk(vuv);
			closingTable.yjsjwx(vuv);
			elementTable.yjsjwx(vuv);
			extraTable.vsyugk(vuv);
			sheetTable.vsyugk(vuv);
			jesxud(vuv);
		}

		public void jesxud(Stream output)
		{
			pwwdxu primary = CreateFormat(primaryFormat, pwweyq.fcnweh(1));
			pwwdxu secondary = CreateFormat(secondaryFormat, pwweyq.fcnweh(5));
			// Each marker is written at most once even when both formats need it, and both formats
			// are then notified through ynj or ynh.
			if (primary.yni() || secondary.yni())
			{
				output.Write(firstMarkerBytes, pwweyq.fcnweh(0), firstMarkerBytes.Length);
				primary.ynj();
				secondary.ynj();
			}
			if (primary.yng() || secondary.yng())
			{
				output.Write(secondMarkerBytes, pwweyq.fcnweh(0), secondMarkerBytes.Length);
				primary.ynh();
				secondary.ynh();
			}
			// The secondary format is written before the primary one, and the sheet table's uapfap
			// output follows both.
			secondary.yjsjwx(output);
			primary.yjsjwx(output);
			sheetTable.uapfap(output);
		}
	}
}
