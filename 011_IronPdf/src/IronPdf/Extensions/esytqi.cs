/*
 * Maps one-based page numbers to page object references in one of two modes: a full list in
 * diroez, or a sparse map in dirofa. In map mode, dirofa goes from zero-based index to object
 * number, with dirofb as the count, and LocatePage fills it lazily by walking down from
 * diroey.xmhtkq. GetPageReference records in diroew the page it just located so that ReleasePage
 * can later release it through diroey.fnulpb; ResetLastPage and LockReferences prevent that.
 * LoadPageList and SelectPages switch to list mode, and SelectPages rewrites the root so it keeps
 * only the chosen pages.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions {
	internal partial class esytqi : esytsr {
		public partial class ylejsm {
			/// <summary>
			/// Takes a zero-based index and descends from the root, collecting each key listed in
			/// esytqi.xmhtke into inherited, then scanning the children; a child with no count
			/// entry counts as one page. Example: for children counting 3 and 5, index 4 skips the
			/// first (indexes 0–2) and descends into the second (3–7). A child with no count is the
			/// leaf, and it receives the inherited keys.
			/// </summary>
			protected internal esytrk LocatePage (int pageIndex) {
				esytoq inherited = new esytoq();
				esytoq node = diroey.xmhtkq;
				int firstIndex = 0;

				while (true) {
					for (int i = 0; i < esytqi.xmhtke.Length; ++i) {
						esytps value = node.qabici(esytqi.xmhtke[i]);
						if (value != null)
							inherited.qabicz(esytqi.xmhtke[i], value);
					}

					esytei kids = new esytei(((esytnx)esytqi
						.fnulom(node.qabici(esytpn.qmicvj))).qwkqyd);
					while (kids.xlxryn()) {
						esytrk kidReference = (esytrk)kids.xlxryo();
						esytoq kid = (esytoq)esytqi.fnuloj(kidReference);
						// diroey.xmhtkk is saved and restored around resolving the count, so that
						// lookup leaves it unchanged.
						int position = diroey.xmhtkk;
						esytps count = esytqi.fnulom(kid.qabici(esytpn
							.qmicog));
						diroey.xmhtkk = position;
						int pages = 1;
						if (count != null && count.kxboun == esyylg.vnctql(4))
							pages = ((esytpq)count).tgehfl;
						if (pageIndex < firstIndex + pages) {
							if (count == null) {
								kid.qabicy(inherited);
								return kidReference;
							}
							diroey.fnulpb();
							node = kid;
							break;
						}
						diroey.fnulpb();
						firstIndex += pages;
					}
				}
			}

			internal void InsertPage (int pageNumber, esytrk pageReference) {
				// Converts to zero-based; in list mode an index at or past the end appends
				// instead.
				pageNumber--;
				if (diroez != null) {
					if (pageNumber < diroez.Count)
						diroez.Insert(pageNumber, pageReference);
					else
						diroez.Add(pageReference);
					return;
				}

				// In map mode, cached entries at or after the index shift up by one into a new
				// map; inserting at page 2 moves entries 1 and 2 to 2 and 3.
				dirofb++;
				diroew = -1;
				if (pageNumber < PageCount) {
					esytnf esytNf = new esytnf((dirofa.kgqwdx + 1) * 2);
					for (esytnf.poqdox esytPoqdox = dirofa.yfxbkq(); esytPoqdox
							.irhncu();) {
						esytnf.poqdow esytPoqdow = esytPoqdox.irhncv();
						int i = esytPoqdow.uhpmoy;
						esytNf[((i >= pageNumber) ? (i + 1) : i)] = esytPoqdow
							.uhpmoz;
					}
					esytNf[pageNumber] = pageReference.kgqooa;
					dirofa = esytNf;
				} else
					dirofa[PageCount] = pageReference.kgqooa;
			}

			internal void LockReferences () {
				if (dirofa == null)
					return;
				// Locking only goes one way; afterwards GetPageReference always clears diroew, so
				// ReleasePage does nothing.
				if (diroev)
					return;

				diroev = true;
				dirofa.yfxbkm();
			}

			internal void LoadPageList () {
				if (diroez != null)
					return;

				// diroex exists only while qylvuj walks from the root; the root's count entry is
				// then rewritten to the list length.
				dirofa = null;
				diroez = new ArrayList();
				diroex = new ArrayList();
				qylvuj((esytrk)diroey.xmhtkx.qabici(esytpn.qmichf));
				diroex = null;
				diroey.xmhtkq.qabicz(esytpn.qmicog, new esytpq(diroez.Count));
			}

			internal void ReloadPageList () {
				// Clearing the list makes LoadPageList rebuild it instead of returning early.
				diroez = null;
				LoadPageList();
			}

			internal void SelectPages (ArrayList pageNumbers) {
				esytnf selected = new esytnf();
				ArrayList order = new ArrayList();
				int count = PageCount;

				// Drops numbers below 1, above the count, or repeated, keeping first-seen order:
				// [3,1,3,9] with 5 pages gives [3,1].
				foreach (int pageNumber in pageNumbers) {
					if (pageNumber < 1)
						continue;
					if (pageNumber > count || selected.yfxbkp(pageNumber))
						continue;

					selected[pageNumber] = 1;
					order.Add(pageNumber);
				}

				// When diroey.xmhtko is set, every page is located first; ResetLastPage stops each
				// one from being released.
				if (diroey.xmhtko) {
					for (int i = 1; i <= count; ++i) {
						GetPageReference(i);
						ResetLastPage();
					}
				}

				esytrk rootReference =
					(esytrk)diroey.xmhtkx.qabici(esytpn.qmichf);
				esytoq rootPages =
					(esytoq)esytqi.fnuloj(rootReference);
				esytnx kids = new esytnx();
				ArrayList references = new ArrayList(order.Count);

				foreach (int pageNumber in order) {
					esytrk reference = GetPageReference(pageNumber);
					ResetLastPage();
					kids.kwocpr(reference);
					references.Add(reference);
					GetPage(pageNumber).qabicz(esytpn.qmiczd, rootReference);
				}

				esytls esytLs = diroey.sfyaky;
				bool hasEntries = esytLs.bkprin.Count > 0;

				// Unselected pages are still looked up through the old mapping, which is replaced
				// only at the end, and their object slots are cleared.
				for (int i = 1; i <= count; ++i) {
					if (selected.yfxbkp(i))
						continue;
					if (hasEntries)
						esytLs.cmhfdi(i);

					int objectNumber = GetPageReference(i).kgqooa;
					diroey.xmhtks[objectNumber] = null;
					if (diroey.xmhtko) {
						diroey.xmhtls[objectNumber * 2] = -1;
						diroey.xmhtls[(objectNumber * 2) + 1] = 0;
					}
				}

				rootPages.qabicz(esytpn.qmicog, new esytpq(order.Count));
				rootPages.qabicz(esytpn.qmicvj, kids);
				dirofa = null;
				diroez = references;
			}

			internal int PageCount {
				get {
					if (diroez != null)
						return diroez.Count;
					return dirofb;
				}
			}

			public esytoq GetPage (int pageNumber) {
				return (esytoq)esytqi.fnuloj(GetPageReference(pageNumber));
			}

			public esytoq GetPageAndRelease (int pageNumber) {
				esytoq page = GetPage(pageNumber);
				ReleasePage(pageNumber);
				return page;
			}

			public esytrk GetPageReference (int pageNumber) {
				pageNumber--;
				if (pageNumber < 0 || pageNumber >= PageCount)
					return null;
				if (diroez != null)
					return (esytrk)diroez[pageNumber];
				// A 0 entry means the page is not located yet. After LocatePage the number is
				// cached, and diroew marks the page as releasable unless diroey.xmhtkk was -1 or
				// references are locked.
				int objectNumber = dirofa[pageNumber];
				if (objectNumber == 0) {
					esytrk reference = LocatePage(pageNumber);
					if (diroey.xmhtkk == -1)
						diroew = -1;
					else
						diroew = pageNumber;
					diroey.xmhtkk = -1;
					dirofa[pageNumber] = reference.kgqooa;
					if (diroev)
						diroew = -1;
					return reference;
				}
				// A cached hit keeps diroew only for that same page.
				if (diroew != pageNumber)
					diroew = -1;
				if (diroev)
					diroew = -1;
				return new esytrk(diroey, objectNumber);
			}

			public esytrk GetPageReferenceAndRelease (int pageNumber) {
				esytrk reference = GetPageReference(pageNumber);
				ReleasePage(pageNumber);
				return reference;
			}

			public void ReleasePage (int pageNumber) {
				if (dirofa == null)
					return;
				pageNumber--;
				if (pageNumber < 0 || pageNumber >= PageCount)
					return;
				// Only the page last located and not reset can be released; its object number goes
				// through diroey.xmhtkk to fnulpb, and its index goes to yfxbkt.
				if (pageNumber != diroew)
					return;

				diroew = -1;
				diroey.xmhtkk = dirofa[pageNumber];
				diroey.fnulpb();
				dirofa.yfxbkt(pageNumber);
			}

			public void ResetLastPage () {
				if (dirofa == null)
					return;
				diroew = -1;
			}
		}
	}
}
