/*
 * Assembles the document's sections and writes them to a stream in a fixed order. wniepl creates
 * every section and the two root nodes, and the public members add records, items, entries and
 * named items or replace the roots. ysfxyq runs wniepx once against a separate curald before
 * writing anything to the target. It then writes header, entry, item, named, object, info, record,
 * auxiliary and reference sections, and ends with wniepx on the real stream. That final call emits
 * the roots and the reference table's closing output.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class curakp : curahw
	{
		private curakn header;

		private curaio itemTable;

		private curaiq entryTable;

		private curafl secondRoot;

		private curakr infoSection;

		private curafl firstRoot;

		private curakt recordTable;

		private curajz objectTable;

		private curaku referenceTable;

		private curakw auxiliaryTable;

		private curais namedTable;

		private static readonly byte[] trailingMarker = curafd.luifaj(curcin.empldf("", 57616));

		private static readonly byte[] leadingMarker = curafd.luifaj(curcin.empldf("", 59438));

		protected internal curakp(curako owner)
			: base(owner)
		{
		}

		/// <summary>
		/// Every path returns a new curakc built on depynd with the given kind. A null node gives
		/// one from depynd and kind alone, and curakc and curakb nodes go to their typed
		/// constructor overloads.
		/// </summary>
		private curakc WrapNode(curafl node, int kind)
		{
			if (node == null)
			{
				return new curakc(depynd, kind);
			}
			if (node is curakc)
			{
				return new curakc(depynd, (curakc)node, kind);
			}
			if (node is curakb)
			{
				return new curakc(depynd, (curakb)node, kind);
			}
			return new curakc(depynd, node, kind);
		}

		/// <summary>
		/// Must run before ysfxyq or any add or lookup method. The constructor leaves every section
		/// null, so calling those first throws NullReferenceException.
		/// </summary>
		protected internal void wniepl()
		{
			header = new curakn(depynd);
			itemTable = new curaio(depynd);
			entryTable = new curaiq(depynd);
			objectTable = new curajz(depynd);
			namedTable = new curais(depynd);
			recordTable = new curakt(depynd);
			auxiliaryTable = new curakw(depynd);
			referenceTable = new curaku(depynd);
			firstRoot = new curakc(depynd, curcik.emplcv(1));
			secondRoot = new curakc(depynd, curcik.emplcv(3));
			infoSection = new curakr(depynd);
		}

		public void wniepm(curaks record)
		{
			recordTable.wadvki(record);
		}

		public void wniepn(curajw item)
		{
			objectTable.icepeq(item);
		}

		public int wniepo(curain item)
		{
			return itemTable.deorkk(item);
		}

		public int wniepp(curaip entry)
		{
			return entryTable.sbhkyr(entry);
		}

		public int wniepq(curajw item)
		{
			return objectTable.iceper(item);
		}

		public curajz wniepr()
		{
			return objectTable;
		}

		public curaku wnieps()
		{
			return referenceTable;
		}

		public curair wniept(string name)
		{
			return namedTable.ehgfst(name);
		}

		public void wniepu(curair item)
		{
			namedTable.ehgfsu(item);
		}

		/// <summary>
		/// A null root is allowed, because WrapNode turns null into a bare node of the same kind.
		/// </summary>
		public void wniepv(curafl root)
		{
			secondRoot = root;
		}

		public void wniepw(curafl root)
		{
			firstRoot = root;
		}

		public override void ysfxyq(Stream stream)
		{
			// This pass writes only to the curald instance, never to stream; the roots reach
			// stream in the last call below.
			wniepx(new curald());
			header.ysfxyr(stream);
			entryTable.ysfxyr(stream);
			itemTable.ysfxyr(stream);
			namedTable.ysfxyr(stream);
			objectTable.ysfxyr(stream);
			infoSection.ysfxyq(stream);
			recordTable.ysfxyq(stream);
			auxiliaryTable.ysfxyr(stream);
			referenceTable.ysfxyr(stream);
			wniepx(stream);
		}

		public void wniepx(Stream stream)
		{
			curakc first = WrapNode(firstRoot, curcik.emplcv(1));
			curakc second = WrapNode(secondRoot, curcik.emplcv(3));
			// Each marker is written at most once even when both roots ask for it, and both
			// wrappers are then told it was written.
			if (first.xrqmuj() || second.xrqmuj())
			{
				stream.Write(leadingMarker, curcik.emplcv(0), leadingMarker.Length);
				first.xrqmul();
				second.xrqmul();
			}
			if (first.xrqmui() || second.xrqmui())
			{
				stream.Write(trailingMarker, curcik.emplcv(0), trailingMarker.Length);
				first.xrqmuk();
				second.xrqmuk();
			}
			// The second root is emitted before the first, and the reference table's hsyweb output
			// always comes last.
			second.ysfxyq(stream);
			first.ysfxyq(stream);
			referenceTable.hsyweb(stream);
		}
	}
}
