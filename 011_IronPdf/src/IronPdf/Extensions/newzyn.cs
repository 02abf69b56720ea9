/*
 * Keeps the document body's collections and two sections, and writes the sections and the trailer
 * to a stream. The parameterless anwuho must run first, since it creates every collection. The
 * overloads then add to a collection or look something up in it. When writing, each section is
 * rebuilt as a fresh newzya, and each of the two optional markers is written if either copy
 * reports it. After that come the first section, the second section and the trailer, in that
 * order.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class newzyn : newzvu
	{
		private static readonly byte[] secondMarkerBytes = newztb.yjq(nexayx.ecopfq("", 62272));

		private static readonly byte[] firstMarkerBytes = newztb.yjq(nexayx.ecopfq("", 58268));

		private newzyl lists;

		private newzwm indexedItems;

		private newzwo indexedStyles;

		private newztj primarySection;

		private newzyp auxiliary;

		private newztj secondarySection;

		private newzyr collectedElements;

		private newzxx itemTable;

		private newzys trailer;

		private newzyu extras;

		private newzwq namedEntries;

		protected internal newzyn(newzym writer)
			: base(writer)
		{
		}

		/// <summary>
		/// Picks the newzya constructor by the source's runtime type, testing newzya before newzxz.
		/// A null source gives an empty section of the given kind.
		/// </summary>
		private newzya CreateSection(newztj source, int kind)
		{
			if (source != null)
			{
				if (source is newzya)
				{
					return new newzya(syuqnp, (newzya)source, kind);
				}
				if (source is newzxz)
				{
					return new newzya(syuqnp, (newzxz)source, kind);
				}
				return new newzya(syuqnp, source, kind);
			}
			return new newzya(syuqnp, kind);
		}

		protected internal void anwuho()
		{
			lists = new newzyl(syuqnp);
			auxiliary = new newzyp(syuqnp);
			indexedStyles = new newzwo(syuqnp);
			namedEntries = new newzwq(syuqnp);
			primarySection = new newzya(syuqnp, nexayw.uugero(5));
			itemTable = new newzxx(syuqnp);
			indexedItems = new newzwm(syuqnp);
			trailer = new newzys(syuqnp);
			extras = new newzyu(syuqnp);
			collectedElements = new newzyr(syuqnp);
			// The two sections start with kinds uugero(5) and 1, the same kinds used when they are
			// rebuilt for writing.
			secondarySection = new newzya(syuqnp, 1);
		}

		public void anwuho(newzyq element)
		{
			collectedElements.wwqnpw(element);
		}

		public void anwuho(newzxu item)
		{
			itemTable.aevpbz(item);
		}

		/// <summary>
		/// Returns whatever index the indexed-item collection assigns to the item.
		/// </summary>
		public int anwuho(newzwl item)
		{
			return indexedItems.wpamcu(item);
		}

		public int anwuho(newzwn style)
		{
			return indexedStyles.wwpelc(style);
		}

		public int yon(newzxu item)
		{
			return itemTable.ynz(item);
		}

		public newzxx yol()
		{
			return itemTable;
		}

		public newzys yom()
		{
			return trailer;
		}

		public newzwp anwuho(string name)
		{
			return namedEntries.pagxdf(name);
		}

		public void anwuho(newzwp entry)
		{
			namedEntries.pagxdf(entry);
		}

		/// <summary>
		/// A null section is allowed here, because CreateSection turns null into an empty section
		/// when writing.
		/// </summary>
		public void anwuho(newztj section)
		{
			primarySection = section;
		}

		public void anwuhp(newztj section)
		{
			secondarySection = section;
		}

		public void anwuho(Stream stream)
		{
			newzya second = CreateSection(secondarySection, 1);
			newzya first = CreateSection(primarySection, nexayw.uugero(5));
			// The marker is written at most once even if both copies report it, and yoe then runs
			// on both copies before they are written.
			if (second.yod() || first.yod())
			{
				stream.Write(firstMarkerBytes, 0, firstMarkerBytes.Length);
				second.yoe();
				first.yoe();
			}
			if (second.yob() || first.yob())
			{
				stream.Write(secondMarkerBytes, 0, secondMarkerBytes.Length);
				second.yoc();
				first.yoc();
			}
			first.ytkdje(stream);
			second.ytkdje(stream);
			trailer.tctfuo(stream);
		}
	}
}
