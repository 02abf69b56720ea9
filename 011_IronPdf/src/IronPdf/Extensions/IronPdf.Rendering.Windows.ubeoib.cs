/*
 * Maps 1-based page numbers to page references by walking a tree of dictionary nodes, where each
 * node holds a kids array and optionally a count, and carries the keys listed in kttgsl down from
 * ancestors to leaves. Two modes share state: lcovjb caches object numbers by 0-based index and
 * fills in lazily, while lcovja holds a fully built list of references. kkodou switches to list
 * mode, and the page-selection method also ends in it. lcovix remembers the one index whose lookup
 * may later be released through ywi, and kkodow or kkodot cancel that.
 */
using System.Collections;

namespace IronPdf.Extensions
{
	internal partial class ubeoib : ubeokk
	{
		public partial class atqrjf
		{
			/// <summary>
			/// Pushes onto the lcoviy stack a copy of the previous top, overlaid with any kttgsl
			/// keys that pagesNode sets, so deeper values override shallower ones.
			/// </summary>
			private void kkodos(ubeogj pagesNode)
			{
				ubeogj inherited = new ubeogj();
				if (this.lcoviy.Count != 0)
				{
					inherited.clymhn((ubeogj)this.lcoviy[this.lcoviy.Count - ubepde.sqfaer(1)]);
				}
				for (int k = ubepde.sqfaer(0); k < ubeoib.kttgsl.Length; k += ubepde.sqfaer(1))
				{
					ubeohl value = pagesNode.ytu(ubeoib.kttgsl[k]);
					if (value != null)
					{
						inherited.clymhn(ubeoib.kttgsl[k], value);
					}
				}
				this.lcoviy.Add(inherited);
			}

			/// <summary>
			/// Descends from the root, skipping over whole subtrees by their counts. For example,
			/// with kids counted 3 and 5, index 4 skips the first kid (base becomes 3) and enters
			/// the second because 4 &lt; 3+5. A kid with no integer count is treated as a single
			/// leaf.
			/// </summary>
			protected internal ubeojd kkodos(int pageIndex)
			{
				ubeogj inherited = new ubeogj();
				ubeogj top = this.lcoviz.kttgsx;
				int pageBase = ubepde.sqfaer(0);
				while (true)
				{
					for (int k = ubepde.sqfaer(0); k < ubeoib.kttgsl.Length; k += ubepde.sqfaer(1))
					{
						ubeohl value = top.ytu(ubeoib.kttgsl[k]);
						if (value != null)
						{
							inherited.clymhn(ubeoib.kttgsl[k], value);
						}
					}
					ubenwb kids = new ubenwb(((ubeofq)ubeoib.cgugdz(top.ytu(ubeohg.gsbeep))).sjieih);
					while (kids.fjyrmc())
					{
						ubeojd reference = (ubeojd)kids.yhi();
						ubeogj node = (ubeogj)ubeoib.cgugdw(reference);
						// The owner's kttgsr is saved before resolving the count and restored
						// afterward, so that resolution cannot alter it.
						int lastXref = this.lcoviz.kttgsr;
						int count = ubepde.sqfaer(1);
						ubeohl countObject = ubeoib.cgugdz(node.ytu(ubeohg.gsbdxm));
						this.lcoviz.kttgsr = lastXref;
						if (countObject != null && countObject.ivpaby == ubepde.sqfaer(2))
						{
							count = ((ubeohj)countObject).ndyoux;
						}
						if (pageIndex < pageBase + count)
						{
							// A matched kid without a count is the target page, so the accumulated
							// inherited keys are merged into it.
							if (countObject == null)
							{
								node.clymho(inherited);
								return reference;
							}
							// Skipped or entered siblings are handed to cgugeo before the walk
							// moves on.
							this.lcoviz.cgugeo();
							top = node;
							break;
						}
						this.lcoviz.cgugeo();
						pageBase += count;
					}
				}
			}

			/// <summary>
			/// In map mode, inserting at index 1 over keys 0,1,2 rebuilds the map as 0,2,3 with the
			/// new reference at 1. Every insert in map mode also clears lcovix.
			/// </summary>
			internal void kkodos(int pageNumber, ubeojd reference)
			{
				pageNumber = pageNumber - ubepde.sqfaer(1);
				if (this.lcovja != null)
				{
					if (pageNumber < this.lcovja.Count)
					{
						this.lcovja.Insert(pageNumber, reference);
					}
					else
					{
						this.lcovja.Add(reference);
					}
					return;
				}
				this.lcovjc += ubepde.sqfaer(1);
				this.lcovix = -1;
				if (pageNumber >= this.kpkkep)
				{
					this.lcovjb[this.kpkkep] = reference.xujipy;
					return;
				}
				// The new map is sized from the old one's tffxll plus one, times two.
				ubeoey shifted = new ubeoey((this.lcovjb.tffxll + ubepde.sqfaer(1)) * ubepde.sqfaer(2));
				ubeoey.pwmvxt entries = this.lcovjb.ysc();
				while (entries.udmiws())
				{
					ubeoey.pwmvxs entry = entries.ysh();
					int key = entry.rkfrlr;
					shifted[key >= pageNumber ? key + ubepde.sqfaer(1) : key] = entry.rkfrls;
				}
				shifted[pageNumber] = reference.xujipy;
				this.lcovjb = shifted;
			}

			/// <summary>
			/// Sets lcoviw, after which ywj always leaves lcovix at -1, so later ywi calls release
			/// nothing.
			/// </summary>
			internal void kkodot()
			{
				if (this.lcovjb == null || this.lcoviw)
				{
					return;
				}
				this.lcoviw = ubepde.sqfaer(1) != 0;
				this.lcovjb.gmubmi();
			}

			/// <summary>
			/// The lcoviy stack exists only during the full walk, and the final list length is
			/// written back as the root's count.
			/// </summary>
			internal void kkodou()
			{
				if (this.lcovja != null)
				{
					return;
				}
				this.lcovjb = null;
				this.lcovja = new ArrayList();
				this.lcoviy = new ArrayList();
				this.kkodos((ubeojd)this.lcoviz.kttgte.ytu(ubeohg.gsbdql));
				this.lcoviy = null;
				this.lcoviz.kttgsx.clymhn(ubeohg.gsbdxm, new ubeohj(this.lcovja.Count));
			}

			/// <summary>
			/// Clearing lcovja forces kkodou to rebuild the list instead of returning early.
			/// </summary>
			internal void kkodov()
			{
				this.lcovja = null;
				this.kkodou();
			}

			/// <summary>
			/// Numbers outside 1..count and repeats are dropped, and the first-seen order is kept.
			/// For example, [3,1,3,9] with 5 pages yields [3,1].
			/// </summary>
			internal void kkodos(ArrayList pagesToKeep)
			{
				ubeoey selected = new ubeoey();
				ArrayList finalPages = new ArrayList();
				int pageCount = this.kpkkep;
				foreach (object item in pagesToKeep)
				{
					int page = (int)item;
					if (page >= ubepde.sqfaer(1) && page <= pageCount && !selected.gmubmi(page))
					{
						selected[page] = ubepde.sqfaer(1);
						finalPages.Add(page);
					}
				}
				// When kttgsv is set, every page is looked up once before any node is rewritten.
				if (this.lcoviz.kttgsv)
				{
					for (int page = ubepde.sqfaer(1); page <= pageCount; page += ubepde.sqfaer(1))
					{
						this.ywj(page);
						this.kkodow();
					}
				}
				ubeojd parent = (ubeojd)this.lcoviz.kttgte.ytu(ubeohg.gsbdql);
				ubeogj topPages = (ubeogj)ubeoib.cgugdw(parent);
				ArrayList newPageRefs = new ArrayList(finalPages.Count);
				ubeofq kids = new ubeofq();
				foreach (object item in finalPages)
				{
					int page = (int)item;
					ubeojd reference = this.ywj(page);
					this.kkodow();
					kids.hpjgde(reference);
					newPageRefs.Add(reference);
					this.ywh(page).clymhn(ubeohg.gsbeij, parent);
				}
				ubeodl fields = this.lcoviz.jetgok;
				bool removeFields = fields.hiapwz.Count > ubepde.sqfaer(0);
				// Each unselected page loses its object slot, and its field entries are dropped if
				// any exist.
				for (int page = ubepde.sqfaer(1); page <= pageCount; page += ubepde.sqfaer(1))
				{
					if (selected.gmubmi(page))
					{
						continue;
					}
					if (removeFields)
					{
						fields.kryqjg(page);
					}
					int number = this.ywj(page).xujipy;
					this.lcoviz.kttgsz[number] = null;
					if (this.lcoviz.kttgsv)
					{
						this.lcoviz.kttgtz[number * ubepde.sqfaer(2)] = -1;
						this.lcoviz.kttgtz[number * ubepde.sqfaer(2) + ubepde.sqfaer(1)] = ubepde.sqfaer(0);
					}
				}
				topPages.clymhn(ubeohg.gsbdxm, new ubeohj(finalPages.Count));
				topPages.clymhn(ubeohg.gsbeep, kids);
				this.lcovjb = null;
				this.lcovja = newPageRefs;
			}

			/// <summary>
			/// The count is the list length in list mode, and lcovjc otherwise.
			/// </summary>
			internal int kpkkep
			{
				get
				{
					if (this.lcovja != null)
					{
						return this.lcovja.Count;
					}
					return this.lcovjc;
				}
			}

			public ubeogj ywh(int pageNumber)
			{
				return (ubeogj)ubeoib.cgugdw(this.ywj(pageNumber));
			}

			public ubeogj kkodot(int pageNumber)
			{
				ubeogj result = this.ywh(pageNumber);
				this.ywi(pageNumber);
				return result;
			}

			/// <summary>
			/// Returns null for numbers outside 1..count. A map entry of 0 means the index is not
			/// cached yet, so the tree is walked.
			/// </summary>
			public ubeojd ywj(int pageNumber)
			{
				pageNumber = pageNumber - ubepde.sqfaer(1);
				if (pageNumber < ubepde.sqfaer(0) || pageNumber >= this.kpkkep)
				{
					return null;
				}
				if (this.lcovja != null)
				{
					return (ubeojd)this.lcovja[pageNumber];
				}
				int number = this.lcovjb[pageNumber];
				if (number == 0)
				{
					ubeojd reference = this.kkodos(pageNumber);
					// lcovix is recorded only if the walk left kttgsr set, and kttgsr is then
					// reset to -1.
					if (this.lcoviz.kttgsr == -1)
					{
						this.lcovix = -1;
					}
					else
					{
						this.lcovix = pageNumber;
					}
					this.lcoviz.kttgsr = -1;
					this.lcovjb[pageNumber] = reference.xujipy;
					if (this.lcoviw)
					{
						this.lcovix = -1;
					}
					return reference;
				}
				if (this.lcovix != pageNumber)
				{
					this.lcovix = -1;
				}
				if (this.lcoviw)
				{
					this.lcovix = -1;
				}
				return new ubeojd(this.lcoviz, number);
			}

			public ubeojd kkodou(int pageNumber)
			{
				ubeojd result = this.ywj(pageNumber);
				this.ywi(pageNumber);
				return result;
			}

			/// <summary>
			/// Acts only in map mode and only for the index that the last lookup recorded.
			/// </summary>
			public void ywi(int pageNumber)
			{
				if (this.lcovjb == null)
				{
					return;
				}
				pageNumber = pageNumber - ubepde.sqfaer(1);
				if (pageNumber < ubepde.sqfaer(0) || pageNumber >= this.kpkkep)
				{
					return;
				}
				if (pageNumber != this.lcovix)
				{
					return;
				}
				this.lcovix = -1;
				this.lcoviz.kttgsr = this.lcovjb[pageNumber];
				this.lcoviz.cgugeo();
				this.lcovjb.ysg(pageNumber);
			}

			/// <summary>
			/// Prevents the next ywi call from releasing the page that was just read.
			/// </summary>
			public void kkodow()
			{
				if (this.lcovjb == null)
				{
					return;
				}
				this.lcovix = -1;
			}
		}
	}
}
