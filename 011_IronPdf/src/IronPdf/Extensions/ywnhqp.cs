/*
 * Keeps a table of ywnhqo entries keyed by each entry's oajmod() value, and writes that table to a
 * stream. The first lookup through lqyhhx adds entries made from four static templates. lqyhhy
 * turns any template into a numbered entry built with the inherited ldinxb. ykvxjx writes fixed
 * byte runs around the entries and calls ldinxb.bmtqbp after the opening run and again after the
 * closing run.
 */
namespace IronPdf.Extensions {
	using System.IO;
	using System;
	internal sealed class ywnhqp : ywnhpt, ywnhpr, ywnhpq, ywnhnt {
		private bool defaultsAdded;
		private readonly System.Collections.Hashtable entries;
		private int nextNumber;
		public ywnhqp(ywnhsl document) : base(document) {
			entries = new System.Collections.Hashtable();
		}
		private void AddDefaultEntries() {
			defaultsAdded = ywnjqh.llstbb(1) != 0;
			// Each default is added only when its key is absent, so an entry stored earlier
			// through lqyhhy under the same key is kept.
			if (!entries.ContainsKey(ywnhqo.jrsqic.oajmod())) {
				lqyhhy(ywnhqo.jrsqic);
			}
			if (!entries.ContainsKey(ywnhqo.jrsqhz.oajmod())) {
				lqyhhy(ywnhqo.jrsqhz);
			}
			if (!entries.ContainsKey(ywnhqo.jrsqia.oajmod())) {
				lqyhhy(ywnhqo.jrsqia);
			}
			if (!entries.ContainsKey(ywnhqo.jrsqib.oajmod())) {
				lqyhhy(ywnhqo.jrsqib);
			}
		}
		public ywnhqo lqyhhx(string key) {
			if (!defaultsAdded) {
				AddDefaultEntries();
			}
			if (entries.ContainsKey(key)) {
				return (ywnhqo)entries[key];
			}
			return null;
		}
		public void lqyhhy(ywnhqo template) {
			ywnhqo entry = new ywnhqo(ldinxb, template);
			// One counter numbers both default and direct additions in call order. A later entry
			// with a key already in the table replaces the earlier one, but the counter still
			// moves on.
			entry.oajmns(nextNumber++);
			entry.oajmoe();
			entries[entry.oajmod()] = entry;
		}
		public override void ykvxjw(Stream stream) {
		}
		public void ykvxjx(Stream stream) {
			byte[] header = ywnhna.osyctr(ywnjqk.llstbl("\x12\xa12tZkSk\x00\x12u", 62249));
			stream.Write(header, ywnjqh.llstbb(0), header.Length);
			byte[] marker = ywnhpt.ldinwz;
			stream.Write(marker, ywnjqh.llstbb(0), marker.Length);
			byte[] opening = ywnhna.osyctr(ywnjqk.llstbl("\x12\x01u}uVkQg\x00\x12v", 63411));
			stream.Write(opening, ywnjqh.llstbb(0), opening.Length);
			ldinxb.bmtqbp(stream);
			// Entries come out in Hashtable enumeration order, which need not follow the numbers
			// handed out in lqyhhy.
			foreach (ywnhqo entry in entries.Values) {
				entry.ykvxjx(stream);
			}
			byte[] closing = ywnhna.osyctr(ywnjqk.llstbl("\x14\xfc\xab\x0e\xce\xb1\x9e\xbb", 61821));
			stream.Write(closing, ywnjqh.llstbb(0), closing.Length);
			ldinxb.bmtqbp(stream);
		}
	}
}
