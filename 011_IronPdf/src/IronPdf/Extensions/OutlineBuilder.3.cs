/*
 * Builds an outline tree from a reader and turns it into a PdfOutline. The constructor sets Reader
 * before it calls adcs. Entries hang under Root, which aarefy walks to fill a bookmark list.
 * ResolveDestination looks up a named destination through nested dictionaries reached from the
 * reader.
 */
namespace IronPdf.Extensions {
	using System;
	using System.Collections.Generic;

	internal partial class OutlineBuilder : IDisposable {
		private int[] state;
		public dttlzv Reader;

		public void Dispose() {
		}

		public PdfOutline CreateOutline(PdfDocument document) {
			List<PdfBookMark> bookmarks = new List<PdfBookMark>();
			// aarefy fills the list passed in, and the PdfOutline is then built from that list and
			// the given document.
			Root.aarefy(bookmarks);
			PdfOutline outline = new PdfOutline(bookmarks, document);
			return outline;
		}

		public void Refresh() {
			Root.aarefy();
		}

		internal OutlineNode Root = new OutlineNode(dttmln.egwpxv(0));

		internal OutlineBuilder(dttlzv reader) {
			Reader = reader;
			adcs();
		}

		/// <summary>
		/// Returns null when the item has no name, when no entry matches, or when any lookup or
		/// cast throws, because the catch swallows every exception.
		/// </summary>
		private dttmaj ResolveDestination(dttlzu item) {
			try {
				string name = item.ybvlks.afus(dttmlo.bbcvlm("", 63397));
				if (name == null) {
					return null;
				}

				dttlzu nameDictionary = ((dttlzu)Reader.snvdsc.nifwld).ybvlks.afuy(dttmlo.bbcvlm("", 60652));
				dttlzu dests = nameDictionary.ybvlks.afuy(dttmlo.bbcvlm("", 59278));
				dttlzl kids = dests.ybvlks.afuz(dttmlo.bbcvlm("", 62796));

				for (int kid = dttmln.egwpxv(0); kid < kids.kwrnxs.Count; kid += dttmln.egwpxv(2)) {
					dttlzu node = (dttlzu)((dttmet)kids.kwrnxs[kid]).oxkumx;
					dttlzl entries = node.ybvlks.afuz(dttmlo.bbcvlm("", 60652));

					if (entries != null) {
						for (int index = dttmln.egwpxv(0); index < entries.kwrnxs.Count; index += dttmln.egwpxv(2)) {
							// Keys are compared by their string form, and the matching value sits
							// one stride after its key; that value's dictionary supplies the
							// result.
							if (entries.kwrnxs[index].ToString() == name) {
								dttlzu target = (dttlzu)((dttmet)entries.kwrnxs[index + dttmln.egwpxv(2)]).oxkumx;
								return target.ybvlks.afux(dttmlo.bbcvlm("", 57984));
							}
						}
					} else {
						// A kid with no entries array is searched one level further through its
						// own kids, and nesting deeper than that is not searched.
						dttlzl children = node.ybvlks.afuz(dttmlo.bbcvlm("", 62796));
						for (int child = dttmln.egwpxv(0); child < children.kwrnxs.Count; child += dttmln.egwpxv(2)) {
							dttlzu childNode = (dttlzu)((dttmet)children.kwrnxs[child]).oxkumx;
							dttlzl childEntries = childNode.ybvlks.afuz(dttmlo.bbcvlm("", 60652));
							for (int index = dttmln.egwpxv(0); index < childEntries.kwrnxs.Count; index += dttmln.egwpxv(2)) {
								if (childEntries.kwrnxs[index].ToString() == name) {
									dttlzu target = (dttlzu)((dttmet)childEntries.kwrnxs[index + dttmln.egwpxv(2)]).oxkumx;
									return target.ybvlks.afux(dttmlo.bbcvlm("", 57984));
								}
							}
						}
					}
				}
			}
			catch {
			}
			return null;
		}
	}
}
