/*
 * Parses big-endian font data into a header and a directory of tagged tables, builds a typed
 * object for each known tag, and can produce a subset copy holding only chosen glyphs. All reads
 * go through one shared cursor (Position) into Data's byte array, and each read advances it. The
 * parser reads the header and directory in order, then jumps the cursor to each table's recorded
 * offset before that table's constructor reads it. A subset starts with no Data, shares this
 * instance's header, name and most tables, and is given fresh glyph and location tables filled
 * here.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

namespace IronPdf.Extensions {

	[DebuggerDisplay("{DebuggerDisplay}")]
	internal sealed partial class wwblms {
		private readonly string saeqqt;
		private ulong saeqqu;
		private wwblpq saeqqv;
		internal wwblmk saeqqw;
		internal uyfieu saeqqx;
		internal wwblmz saeqqz;
		internal wwblnl saeqra;
		internal wwblnm saeqrb;
		internal wwblnh saeqrc;
		internal wwblni saeqrd;
		internal wwblnn saeqre;
		internal wwblna saeqrf;
		internal wwblnb saeqrg;
		internal wwblnd saeqrh;
		internal wwblnj saeqri;
		internal wwblnk saeqrj;
		internal wwblmn saeqrk;
		internal wwblmp saeqrl;
		internal wwblno saeqrm;
		internal wwblne saeqrn;
		internal wwblng saeqro;
		private static readonly int[] saeqrp;
		private int saeqrq;
		internal Dictionary<string, wwblnq> saeqqy = new Dictionary<string, wwblnq>();
		private wwblms(wwblms other) {
			saeqqx = other.saeqqx;
			saeqqt = other.saeqqt;
		}
		public wwblms(byte[] bytes, string name) {
			saeqqt = name;
			int length = bytes.Length;
			Array.Copy(bytes, Data.vkdkmr, length);
			qerots();
		}
		public wwblms(wwblpq source) {
			Data = source;
			qerots();
			saeqqt = saeqrd.vbgqyi;
		}
		public static wwblms qerots(wwblpq source) {
			wwblms font;
			if (wwblmt.agxwkv(source.vkdkmr, out font)) return font;
			font = wwblmt.agxwkv(source.vkdkmr);
			return font;
		}
		public string Name => saeqqt;
		public ulong Checksum {
			get {
				// Computed once and cached; because 0 also means "not yet computed", data whose
				// checksum is 0 is recomputed on every call.
				if (saeqqu == 0UL) saeqqu = wwblot.xmhvqb(Data.vkdkmr);
				return saeqqu;
			}
		}
		public wwblpq Data {
			get {
				return saeqqv;
			}
			private set {
				// Null is rejected, so once Data is set, HasData stays true and IsNew stays false.
				if ((value == null ? 0 : 1) == 0) throw new InvalidOperationException(wwbpcs.dulxbi(428567));
				saeqqv = value;
			}
		}
		public bool HasData => Data != null;
		public bool IsNew {
			get {
				return Data == null;
			}
		}
		public void qerots(wwblmu table) {
			// Tables can only be attached to an instance with no Data, such as a subset made by
			// the private copy constructor.
			if (!IsNew) throw new InvalidOperationException(wwbpcs.dulxbi(428798));
			if (table == null) throw new ArgumentNullException(wwbpcs.dulxbi(428767));
			// A table not yet owned by any instance is claimed; one already owned is wrapped in a
			// wwblmq tied to this instance, so the source keeps its own.
			if (table.vbgqvf == null) table.vbgqvf = this;
			else table = new wwblmq(this, table);
			// The indexer overwrites, so adding a second table with the same tag replaces the
			// first in the directory.
			saeqqy[table.vbgqvg.ykgfrk] = table.vbgqvg;
			string tag = table.vbgqvg.ykgfrk;
			if (tag == null) return;
			if (tag == wwbpcs.dulxbi(428753)) saeqqz = table as wwblmz;
			else if (tag == wwbpcs.dulxbi(428716)) saeqra = table as wwblnl;
			else if (tag == wwbpcs.dulxbi(428715)) saeqrb = table as wwblnm;
			else if (tag == wwbpcs.dulxbi(428710)) saeqrc = table as wwblnh;
			else if (tag == wwbpcs.dulxbi(428733)) saeqrd = table as wwblni;
			else if (tag == wwbpcs.dulxbi(428728)) saeqrf = table as wwblna;
			else if (tag == wwbpcs.dulxbi(428727)) saeqrg = table as wwblnb;
			else if (tag == wwbpcs.dulxbi(428722)) saeqrh = table as wwblnd;
			else if (tag == wwbpcs.dulxbi(428681)) saeqri = table as wwblnj;
			else if (tag == wwbpcs.dulxbi(428676)) saeqrj = table as wwblnk;
			else if (tag == wwbpcs.dulxbi(428675)) saeqrk = table as wwblmn;
			else if (tag == wwbpcs.dulxbi(428702)) saeqrl = table as wwblmp;
			else if (tag == wwbpcs.dulxbi(428693)) saeqrm = table as wwblno;
			else if (tag == wwbpcs.dulxbi(428688)) saeqre = table as wwblnn;
		}
		internal void qerots() {
			try {
				// Parsing starts wherever the cursor is, which is 0 for a new instance.
				uint version = awkx();
				// A version equal to this constant marks the data as a collection, which this
				// parser refuses after recording that kind.
				if ((int)version == wwbpct.dulxbi(1950)) {
					saeqqw = wwblmk.Collection;
					throw new InvalidOperationException(wwbpcs.dulxbi(428911));
				}
				saeqqx.mugthb = version;
				saeqqx.mugthc = awkv();
				saeqqx.mugthd = awkv();
				saeqqx.mugthe = awkv();
				saeqqx.mugthf = awkv();
				// Only the exact version constant selects TrueType; every other version is treated
				// as Cff.
				saeqqw = (int)saeqqx.mugthb != wwbpct.dulxbi(1792) ? wwblmk.Cff : wwblmk.TrueType;
				for (int index = 0; index < saeqqx.mugthc; index += 1) {
					// Each entry reads itself from the cursor, so entries must be read back to
					// back before any table seek moves it.
					wwblnq entry = wwblnq.awlg(this);
					// Add throws if two directory entries share a tag.
					saeqqy.Add(entry.ykgfrk, entry);
				}
				if (saeqqy.ContainsKey(wwbpcs.dulxbi(428846))) throw new NotSupportedException(wwbpcs.dulxbi(428837));
				// The tag lookup moves the cursor to that table's offset, so each constructor
				// below reads from the start of its own table.
				if (qerots(wwbpcs.dulxbi(428821)) != -1) saeqqz = new wwblmz(this);
				if (qerots(wwbpcs.dulxbi(428816)) != -1) saeqra = new wwblnl(this);
				if (qerots(wwbpcs.dulxbi(429039)) != -1) saeqrb = new wwblnm(this);
				if (qerots(wwbpcs.dulxbi(429034)) != -1) saeqrc = new wwblnh(this);
				if (qerots(wwbpcs.dulxbi(429025)) != -1) saeqrd = new wwblni(this);
				if (qerots(wwbpcs.dulxbi(429052)) != -1) saeqrf = new wwblna(this);
				if (qerots(wwbpcs.dulxbi(429051)) != -1) saeqrg = new wwblnb(this);
				if (qerots(wwbpcs.dulxbi(429046)) != -1) saeqrh = new wwblnd(this);
				if (qerots(wwbpcs.dulxbi(429005)) != -1) saeqri = new wwblnj(this);
				if (qerots(wwbpcs.dulxbi(429000)) != -1) saeqrj = new wwblnk(this);
				if (qerots(wwbpcs.dulxbi(428999)) != -1) saeqrk = new wwblmn(this);
				if (qerots(wwbpcs.dulxbi(428994)) != -1) saeqrl = new wwblmp(this);
				if (qerots(wwbpcs.dulxbi(429017)) != -1) saeqrm = new wwblno(this);
				if (qerots(wwbpcs.dulxbi(429012)) != -1) saeqre = new wwblnn(this);
			} catch (Exception) {
				throw;
			}
		}
		public wwblms qerots(Dictionary<int, object> usedGlyphs, bool omitFirstTable) {
			var subset = new wwblms(this);
			var locations = new wwblmp();
			locations.vbgqvd = saeqrl.vbgqvd;
			var glyphs = new wwblmn();
			// The source's table objects are reused, not copied; only the glyph and location
			// tables are new.
			if (!omitFirstTable) subset.qerots(saeqqz);
			if (saeqra != null) subset.qerots(saeqra);
			if (saeqrb != null) subset.qerots(saeqrb);
			subset.qerots(glyphs);
			subset.qerots(saeqrf);
			subset.qerots(saeqrg);
			subset.qerots(saeqrh);
			subset.qerots(locations);
			if (saeqrc != null) subset.qerots(saeqrc);
			if (saeqre != null) subset.qerots(saeqre);
			// Runs before the count is taken, so any entries it adds to usedGlyphs are included in
			// the subset.
			saeqrk.yyodxd(usedGlyphs);
			int count = usedGlyphs.Count;
			var ids = new int[count];
			usedGlyphs.Keys.CopyTo(ids, 0);
			// Sorting lets the loop below match ids with one forward-moving cursor instead of a
			// lookup per glyph.
			Array.Sort(ids);
			int total = 0;
			for (int k = 0; k < count; k += 1) total += saeqrk.awks(ids[k]);
			glyphs.vbgqvg.ykgfri = total;
			int glyphCount = saeqrc.vbgqxs;
			// One extra slot holds the end offset, so glyph i spans locations[i] up to locations[i
			// + 1].
			locations.vbgqvc = new int[glyphCount + 1];
			glyphs.vbgqva = new byte[glyphs.vbgqvg.pjctek];
			int offset = 0;
			int next = 0;
			for (int glyph = 0; glyph < glyphCount; glyph += 1) {
				// Each glyph's start is written before its bytes, so glyphs left out get a
				// zero-length span. Example: 3 glyphs, ids {1}, glyph 1 is 10 bytes long, giving
				// locations [0, 0, 10, 10].
				locations.vbgqvc[glyph] = offset;
				// Ids of glyphCount or more are never reached and so are not copied.
				if (next < count && ids[next] == glyph) {
					next += 1;
					var bytes = saeqrk.yyodxd(glyph);
					var length = bytes.Length;
					if (length > 0) {
						Buffer.BlockCopy(bytes, 0, glyphs.vbgqva, offset, length);
						offset += length;
					}
				}
			}
			locations.vbgqvc[glyphCount] = offset;
			// Called only after both new tables are filled.
			subset.qerott();
			return subset;
		}
		public int Position {
			get {
				return saeqrq;
			}
			set {
				saeqrq = value;
			}
		}
		public int qerots(string tag) {
			// A missing tag returns -1 and leaves the cursor where it was.
			if (!saeqqy.ContainsKey(tag)) return -1;
			saeqrq = saeqqy[tag].ykgfrj;
			return saeqrq;
		}
		/// <summary>
		/// Moves the cursor relative to where it is and returns the new position.
		/// </summary>
		public int qerots(int count) {
			saeqrq += count;
			return saeqrq;
		}
		public byte awkt() {
			return saeqqv.vkdkmr[saeqrq++];
		}
		public short awku() {
			var start = saeqrq;
			saeqrq += 2;
			// Big-endian: bytes FF FE give 0xFFFE, which the cast to short makes -2.
			return (short) (saeqqv.vkdkmr[start] << 8 | saeqqv.vkdkmr[start + 1]);
		}
		public ushort awkv() {
			var start = saeqrq;
			saeqrq += 2;
			// Same bytes as awku but unsigned: 01 02 gives 258.
			return (ushort) (saeqqv.vkdkmr[start] << 8 | saeqqv.vkdkmr[start + 1]);
		}
		public int awkw() {
			var start = saeqrq;
			saeqrq += 4;
			return saeqqv.vkdkmr[start] << 24 | saeqqv.vkdkmr[start + 1] << 16 | saeqqv.vkdkmr[start + 2] << 8 | saeqqv.vkdkmr[start + 3];
		}
		public uint awkx() {
			var start = saeqrq;
			saeqrq += 4;
			return (uint) saeqqv.vkdkmr[start] << 24 | (uint) saeqqv.vkdkmr[start + 1] << 16 | (uint) saeqqv.vkdkmr[start + 2] << 8 | saeqqv.vkdkmr[start + 3];
		}
		public int awla() {
			var start = saeqrq;
			saeqrq += 4;
			return saeqqv.vkdkmr[start] << 24 | saeqqv.vkdkmr[start + 1] << 16 | saeqqv.vkdkmr[start + 2] << 8 | saeqqv.vkdkmr[start + 3];
		}
		public short awlb() {
			var start = saeqrq;
			saeqrq += 2;
			return (short) (saeqqv.vkdkmr[start] << 8 | saeqqv.vkdkmr[start + 1]);
		}
		public ushort awlc() {
			var start = saeqrq;
			saeqrq += 2;
			return (ushort) (saeqqv.vkdkmr[start] << 8 | saeqqv.vkdkmr[start + 1]);
		}
		public long awky() {
			var start = saeqrq;
			saeqrq += 8;
			byte[] bytes = saeqqv.vkdkmr;
			return (long) bytes[start] << 56 | (long) bytes[start + 1] << 48 | (long) bytes[start + 2] << 40 | (long) bytes[start + 3] << 32 | (long) bytes[start + 4] << 24 | (long) bytes[start + 5] << 16 | (long) bytes[start + 6] << 8 | bytes[start + 7];
		}
		public string awld(int length) {
			var chars = new char[length];
			for (var index = 0; index < length; index++) {
				// Each byte becomes the char with the same code, so values 0 to 255 map
				// one-to-one.
				chars[index] = (char) saeqqv.vkdkmr[saeqrq++];
			}
			return new string(chars);
		}
		public byte[] awle(int length) {
			var bytes = new byte[length];
			for (var index = 0; index < length; index++) {
				bytes[index] = saeqqv.vkdkmr[saeqrq++];
			}
			return bytes;
		}
		public void qerots(byte[] buffer) {
			qerots(buffer, 0, buffer.Length);
		}
		public void qerots(byte[] buffer, int offset, int count) {
			// Copies straight from the data array at the cursor, then advances it by the copied
			// count.
			Buffer.BlockCopy(saeqqv.vkdkmr, saeqrq, buffer, offset, count);
			saeqrq += count;
		}
		public string awkz() {
			// Reads a four-character tag at the cursor.
			return awld(4);
		}
		internal string DebuggerDisplay => string.Format(CultureInfo.InvariantCulture, wwbpcs.dulxbi(429011), saeqqt);
		internal struct uyfieu {
			public uint mugthb;
			public int mugthc;
			public ushort mugthd;
			public ushort mugthe;
			public ushort mugthf;
			/// <summary>
			/// Writes the fields in the same order qerots() reads them.
			/// </summary>
			public void hltade(wwblnp writer) {
				writer.xvgxuv(mugthb);
				writer.xvgxux(mugthc);
				writer.xvgxuv(mugthd);
				writer.xvgxuv(mugthe);
				writer.xvgxuv(mugthf);
			}
		}
	}
}
