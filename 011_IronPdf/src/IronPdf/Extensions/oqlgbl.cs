/*
 * Reads document-level state from the parser: it renames selected font dictionaries in the object
 * table, exposes the catalog, trailer, form, info, metadata and script data, and walks the page
 * tree. ShuffleSubsetNames rewrites names in place and stores each changed object back through
 * rybbcb. JavaScript and Metadata open SafeFile, read from it, then close it. The nested PageRefs
 * either flattens the whole page tree into a list, with a stack of inherited attributes, or in
 * partial mode finds one page on demand by counting down the tree.
 */
using System.Collections;

namespace IronPdf.Extensions
{
	internal partial class oqlgbl : oqlgdu
	{
		/// <summary>
		/// Scans the object table from index mkhgyn(1) up to xhbytz.Count. Only objects that pass
		/// hqfiio and both rybbcw tests are renamed. Returns how many fonts got a new name.
		/// </summary>
		public int ShuffleSubsetNames()
		{
			var total = oqlkwl.mkhgyn(0);
			for (var index = oqlkwl.mkhgyn(1); index < xhbytz.Count; index += oqlkwl.mkhgyn(1))
			{
				var obj = rybben(index);
				if (obj == null || !obj.hqfiio())
				{
					continue;
				}

				var font = (oqlfzt)obj;
				if (!rybbcw(font, oqlgaq.ttmdai, oqlgaq.ttmcbv))
				{
					continue;
				}

				if (rybbcw(font, oqlgaq.ttmcym, oqlgaq.ttmdak)
				    || rybbcw(font, oqlgaq.ttmcym, oqlgaq.ttmcrq)
				    || rybbcw(font, oqlgaq.ttmcym, oqlgaq.ttmdab))
				{
					var fontFamilyName = rybbda(font);
					if (fontFamilyName == null)
					{
						continue;
					}

					// The new name is the prefix from ifbrlm joined to the old name from offset
					// mkhgyn(33) on, so the old name must be at least that long or Substring
					// throws.
					var newName = new oqlgaq(string.Concat(oqlfxk.ifbrlm(), fontFamilyName.Substring(oqlkwl.mkhgyn(33))));
					font.ptsxbz(oqlgaq.ttmcgj, newName);
					rybbcb(index, font);
					// The count rises before the descriptor lookup, so a font with no descriptor
					// is still counted.
					total += oqlkwl.mkhgyn(1);
					var fontDescriptor = font.avfu(oqlgaq.ttmcnb);
					if (fontDescriptor == null)
					{
						continue;
					}

					fontDescriptor.ptsxbz(oqlgaq.ttmcng, newName);
				}
				else if (rybbcw(font, oqlgaq.ttmcym, oqlgaq.ttmdaj))
				{
					// In this branch the first descendant font is always renamed. The parent font
					// is renamed only when it has its own name.
					var fontFamilyName = rybbda(font);
					var descendantFonts = font.avfs(oqlgaq.ttmcka);
					if (descendantFonts == null || descendantFonts.avev())
					{
						continue;
					}

					var descendantFont = descendantFonts.aveo(oqlkwl.mkhgyn(0));
					var descendantFontFamilyName = rybbda(descendantFont);
					if (descendantFontFamilyName == null)
					{
						continue;
					}

					// One prefix is shared, so the parent and the descendant get the same new
					// prefix.
					var fontNamePrefix = oqlfxk.ifbrlm();
					if (fontFamilyName != null)
					{
						font.ptsxbz(oqlgaq.ttmcgj, new oqlgaq(string.Concat(fontNamePrefix, fontFamilyName.Substring(oqlkwl.mkhgyn(33)))));
					}

					rybbcb(index, font);
					var newName = new oqlgaq(string.Concat(fontNamePrefix, descendantFontFamilyName.Substring(oqlkwl.mkhgyn(33))));
					descendantFont.ptsxbz(oqlgaq.ttmcgj, newName);
					total += oqlkwl.mkhgyn(1);
					var fontDescriptor = descendantFont.avfu(oqlgaq.ttmcnb);
					if (fontDescriptor == null)
					{
						continue;
					}

					fontDescriptor.ptsxbz(oqlgaq.ttmcng, newName);
				}
			}

			return total;
		}

		public oqlfwv AcroFields
			=> new oqlfwv(this, null);

		public oqlgcm AcroForm
		{
			get
			{
				// The flag is set before the attempt, so the form is looked up only once. If
				// building it throws, xhbyuc stays null and later reads return null without
				// retrying.
				if (!xhbyud)
				{
					xhbyud = oqlkwl.mkhgyn(1) != 0;
					var form = xhbyue.avfr(oqlgaq.ttmcez);
					if (form != null)
					{
						try
						{
							xhbyuc = new oqlgcm(this);
							xhbyuc.naqrrj((oqlfzt)rybbej(form));
						}
						catch
						{
							xhbyuc = null;
						}
					}
				}

				return xhbyuc;
			}
		}

		public bool Appendable
		{
			get => xhbytn;
			set
			{
				xhbytn = value;
				// Turning Appendable on resolves the trailer entry through rybbej; turning it off
				// does nothing more.
				if (xhbytn)
				{
					rybbej(xhbyuy.avfr(oqlgaq.ttmcwp));
				}
			}
		}

		public oqlfzt Catalog
			=> xhbyue;

		public int LastXref
			=> xhbyui;

		public int EofPosition
		{
			get => xhbyva;
			private set => xhbyva = value;
		}

		public Hashtable Info
		{
			get
			{
				var map = new Hashtable();
				var info = xhbyuy.avfu(oqlgaq.ttmcpk);
				// With no such trailer entry an empty map is returned, not null.
				if (info == null)
				{
					return map;
				}

				foreach (oqlgaq key in info.heiuxn)
				{
					var obj = rybbej(info.avfr(key));
					if (obj == null)
					{
						continue;
					}

					var value = obj.ToString();
					var type = obj.tioukt;
					// The type code picks the conversion: one kind of object uses avhn, another is
					// passed through wqwluy, and any other kind keeps its ToString text.
					if (type == oqlkwl.mkhgyn(3))
					{
						value = ((oqlgcb)obj).avhn();
					}
					else if (type == oqlkwl.mkhgyn(13))
					{
						value = oqlgaq.wqwluy(value);
					}

					map[oqlgaq.wqwluy(key.ToString())] = value;
				}

				return map;
			}
		}

		public bool IsOpenedWithFullPermissions
		{
			get
			{
				// If xhbyuh is false or xhbytu is true, the result is the mkhgyn(1) test;
				// otherwise it is the stored xhbytm.
				if (!xhbyuh || xhbytu)
				{
					return oqlkwl.mkhgyn(1) != 0;
				}

				return xhbytm;
			}
		}

		public string JavaScript
		{
			get
			{
				var file = SafeFile;
				try
				{
					file.avix();
					return rybbdr(file);
				}
				finally
				{
					// A failure while closing is swallowed, so it neither replaces the returned
					// script nor hides an exception from the read.
					try
					{
						file.kmsdrw();
					}
					catch
					{
					}
				}
			}
		}

		public int CryptoMode
			=> xhbyuk;

		public byte[] Metadata
		{
			get
			{
				var metadata = rybbej(xhbyue.avfr(oqlgaq.ttmcrm));
				// Returns null unless the resolved catalog entry is an oqlgco stream.
				if (!(metadata is oqlgco))
				{
					return null;
				}

				var file = SafeFile;
				byte[] bytes = null;
				try
				{
					file.avix();
					bytes = rybbeq((oqlgco)metadata, file);
				}
				finally
				{
					try
					{
						file.kmsdrw();
					}
					catch
					{
					}
				}

				return bytes;
			}
		}

		public int NumberOfPages
			=> xhbyuo.oyjlro;

		public char PdfVersion
			=> xhbyuq;

		public int FileLength
			=> xhbyur;

		public oqlgcs SafeFile
			=> xhbyux.oacyhx;

		public virtual int SimpleViewerPreferences
			=> oqlgdm.avke(xhbyue).dhxfqk;

		public bool Tampered
		{
			get => xhbyuw;
			set
			{
				xhbyuw = value;
				// Setting the flag also calls dqrmox on xhbyuo.
				xhbyuo.dqrmox();
			}
		}

		public oqlfzt Trailer
			=> xhbyuy;

		public virtual int ViewerPreferences
		{
			set
			{
				// Write-only: stores the value on xhbyty and then hands it to rybbfr.
				xhbyty.tpsfdp = value;
				rybbfr(xhbyty);
			}
		}

		public int XrefSize
			=> xhbytz.Count;

		public partial class PageRefs
		{
			private bool keepPages;
			/// <summary>
			/// Stack of inherited attribute dictionaries, one per intermediate node on the current
			/// path.
			/// </summary>
			private ArrayList pageAttributes;
			private readonly oqlgbl reader;
			private ArrayList pageReferences;
			private oqlfyi partialPageReferences;
			private int partialPageCount;
			private int lastPageRead = -1;

			internal PageRefs(oqlgbl noz)
			{
				lastPageRead = -1;
				reader = noz;
				// In partial mode only the page count is read here. Otherwise dqrmoy builds the
				// full reference list.
				if (noz.xhbytv)
				{
					partialPageReferences = new oqlfyi();
					var count = (oqlgat)oqlgbl.rybbem(noz.xhbytx.avfr(oqlgaq.ttmciz));
					partialPageCount = count.npagkf;
					return;
				}

				dqrmoy();
			}

			internal PageRefs(oqlgbl.PageRefs npa, oqlgbl a)
			{
				reader = a;
				partialPageCount = npa.partialPageCount;
				if (npa.pageReferences != null)
				{
					// The references are copied and each one is re-bound to the new reader through
					// rybbcd. Without a full list, the partial references are copied with avdz.
					pageReferences = new ArrayList(npa.pageReferences);
					for (var i = oqlkwl.mkhgyn(0); i < pageReferences.Count; i += oqlkwl.mkhgyn(1))
					{
						pageReferences[i] = oqlgbl.rybbcd((oqlgav)pageReferences[i], a);
					}

					return;
				}

				partialPageReferences = npa.partialPageReferences.avdz();
			}

			/// <summary>
			/// Depth-first walk, so leaves are added to pageReferences in tree order. A node
			/// without kids is a leaf: it takes each inherited attribute it lacks, and gets a media
			/// box if it has none.
			/// </summary>
			private void IteratePages(oqlgcn npb)
			{
				var page = (oqlfzt)oqlgbl.rybbej(npb);
				var kids = page.avfs(oqlgaq.ttmcqc);
				if (kids == null)
				{
					page.ptsxbz(oqlgaq.ttmdai, oqlgaq.ttmcbx);
					var inherited = (oqlfzt)pageAttributes[pageAttributes.Count - oqlkwl.mkhgyn(1)];
					foreach (oqlgaq key in inherited.heiuxn)
					{
						if (page.avfr(key) == null)
						{
							page.ptsxbz(key, inherited.avfr(key));
						}
					}

					if (page.avfr(oqlgaq.ttmcrl) == null)
					{
						// The array length is mkhgyn(13). Only indices mkhgyn(2) and mkhgyn(3) are
						// filled, and every other entry stays zero.
						var mediaBox = new float[oqlkwl.mkhgyn(13)];
						mediaBox[oqlkwl.mkhgyn(2)] = oqlfrw.ixueqq.tdusdd;
						mediaBox[oqlkwl.mkhgyn(3)] = oqlfrw.ixueqq.tdusde;
						page.ptsxbz(oqlgaq.ttmcrl, new oqlfza(mediaBox));
					}

					pageReferences.Add(npb);
					return;
				}

				page.ptsxbz(oqlgaq.ttmdai, oqlgaq.ttmcby);
				PushPageAttributes(page);
				for (var k = oqlkwl.mkhgyn(0); k < kids.ksyvgn.Count; k += oqlkwl.mkhgyn(1))
				{
					var kid = kids[k];
					// At the first kid that fails hqfiip, that kid and all later ones are removed,
					// and the walk of this node ends. Earlier kids stay.
					if (!kid.hqfiip())
					{
						while (k < kids.ksyvgn.Count)
						{
							kids.ganbqe(k);
						}

						break;
					}

					IteratePages((oqlgcn)kid);
				}

				// Popping after the children keeps a node's attributes from reaching its siblings.
				PopPageAttributes();
			}

			private void PopPageAttributes() => pageAttributes.RemoveAt(pageAttributes.Count - oqlkwl.mkhgyn(1));

			private void PushPageAttributes(oqlfzt npc)
			{
				var attributes = new oqlfzt();
				// Each new frame starts as a copy of the one below it, and the node's own
				// inheritable keys override it.
				if (pageAttributes.Count != 0)
				{
					attributes.ptsxbz((oqlfzt)pageAttributes[pageAttributes.Count - oqlkwl.mkhgyn(1)]);
				}

				for (var k = oqlkwl.mkhgyn(0); k < oqlgbl.xhbytl.Length; k += oqlkwl.mkhgyn(1))
				{
					var obj = npc.avfr(oqlgbl.xhbytl[k]);
					if (obj != null)
					{
						attributes.ptsxbz(oqlgbl.xhbytl[k], obj);
					}
				}

				pageAttributes.Add(attributes);
			}

			/// <summary>
			/// Goes down from xhbytx, adding up the counts of the kids that come before. For
			/// example, with kids counting 3 and 5 and npd 4: 4 &lt; 3 fails, so pageBase becomes
			/// 3; 4 &lt; 8 holds, so the walk goes into the second kid.
			/// </summary>
			protected internal oqlgcn GetSinglePage(int npd)
			{
				var accumulated = new oqlfzt();
				var top = reader.xhbytx;
				var pageBase = oqlkwl.mkhgyn(0);
				while (true)
				{
					for (var k = oqlkwl.mkhgyn(0); k < oqlgbl.xhbytl.Length; k += oqlkwl.mkhgyn(1))
					{
						var obj = top.avfr(oqlgbl.xhbytl[k]);
						if (obj != null)
						{
							accumulated.ptsxbz(oqlgbl.xhbytl[k], obj);
						}
					}

					var kids = new oqlfpl(((oqlfza)oqlgbl.rybbem(top.avfr(oqlgaq.ttmcqc))).ksyvgn);
					while (kids.srqdwb())
					{
						var reference = (oqlgcn)kids.auwj();
						var node = (oqlfzt)oqlgbl.rybbej(reference);
						var lastXref = reader.xhbytr;
						var count = oqlgbl.rybbem(node.avfr(oqlgaq.ttmciz));
						// Puts xhbytr back after resolving the count, so the lookup does not
						// change that reader state.
						reader.xhbytr = lastXref;
						var pageCount = oqlkwl.mkhgyn(1);
						if (count != null && count.tioukt == oqlkwl.mkhgyn(2))
						{
							pageCount = ((oqlgat)count).npagkf;
						}

						if (npd < pageBase + pageCount)
						{
							// A node with no count is taken as a single page. It gets the gathered
							// attributes through ptsxca, and its reference is returned.
							if (count == null)
							{
								node.ptsxca(accumulated);
								return reference;
							}

							// rybbfb runs for each kid examined, both before going down into it
							// and before moving on.
							reader.rybbfb();
							top = node;
							break;
						}

						reader.rybbfb();
						pageBase += pageCount;
					}
				}
			}
		}
	}
}
