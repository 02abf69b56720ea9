/*
 * Serializes a list of records into a tagged binary stream through a vswlem writer, keeping both
 * the plain bytes and a copy that may carry a header block in front. wqqolg drives the work: for
 * each record, CanWriteCompact decides whether the compact wqqolk form applies; otherwise the
 * record is written section by section, and the loop stops after the first compact record. Most
 * sections follow one pattern: PackFlags packs an array of field-presence booleans into an
 * integer, then a tag, the flags and only the fields whose flag is set are written. Callers set
 * eykcyd, eykcye and eykcyf before calling wqqolg, then read eykcyb and eykcyc.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions { internal sealed partial class vswlbu {
		/// <summary>
		/// Stream contents captured while the writer is still open, before any header prefix is
		/// added; exposed read-only through eykcyb.
		/// </summary>
		private byte[] rawData;
		/// <summary>
		/// Final output of wqqolg: the stream contents, with the header block in front when eykcye
		/// is longer than vswqqf.ymnhmm(0).
		/// </summary>
		private byte[] encodedData;
		/// <summary>
		/// Bytes written after all records; GetExtraData swaps null for a new array so the writer
		/// never receives null.
		/// </summary>
		private byte[] extraData;
		/// <summary>
		/// Header block that wqqolg places before the output; its length decides whether any
		/// prefixing happens.
		/// </summary>
		private byte[] headerData;
		/// <summary>
		/// Written last by WriteSubject, and its runtime type is the final test in CanWriteCompact.
		/// </summary>
		private vswlas subject;
		public byte[] eykcyb {
			get { return rawData; }
		}
		public byte[] eykcyc {
			get { return encodedData; }
		}
		public byte[] eykcyd {
			get { return extraData; }
			set { extraData = value; }
		}
		public byte[] eykcye {
			get { return headerData; }
			set { headerData = value; }
		}
		public vswlas eykcyf {
			get { return subject; }
			set { subject = value; }
		}
		/// <summary>
		/// Allocates all three arrays with length vswqqf.ymnhmm(0), so eykcyb, eykcyc and eykcye
		/// are non-null before wqqolg runs and the header length check in wqqolg can always read
		/// Length.
		/// </summary>
		public vswlbu() {
			rawData = new byte[vswqqf.ymnhmm(0)];
			encodedData = new byte[vswqqf.ymnhmm(0)];
			eykcye = new byte[vswqqf.ymnhmm(0)];
		}
		internal void wqqolg(IList<vswldd> records) {
			// An empty list returns at once, so eykcyb and eykcyc keep whatever they held before.
			if (records.Count == 0) {
				return;
			}
			var stream = new MemoryStream();
			byte[] result;
			using (var writer = new vswlem(stream)) {
				bool compact;
				compact = vswqqf.ymnhmm(0) != 0;
				// The result of the last WriteRecord call overwrites compact, so the initial value
				// matters only for the check after the loop; once a record goes out in compact
				// form, later records are not written at all.
				foreach (var record in records) {
					compact = WriteRecord(writer, record);
					if (compact) {
						break;
					}
				}
				// The closing iyelnj entry is added only when the loop ended without a compact
				// record.
				if (!(compact)) {
					writer.iyelnj(vswqqf.ymnhmm(0), vswqqf.ymnhmm(2));
				}
				writer.iyelnh();
				var extra = GetExtraData();
				writer.iyelnr(extra);
				// Captured inside the using block, before the writer is disposed, so this copy may
				// differ from result if disposal flushes more bytes.
				rawData = stream.ToArray();
			}
			// MemoryStream.ToArray still works after the stream is closed, so this read is valid
			// even if disposing the writer closed the stream.
			result = stream.ToArray();
			if (eykcye.Length > vswqqf.ymnhmm(0)) {
				var combined = new byte[eykcye.Length + result.Length];
				Array.Copy(eykcye, combined, eykcye.Length);
				// ivvmvp runs after the header is copied into combined but before the payload is
				// copied in. It receives the header, the header length and the payload length, so
				// the tail of combined is still unfilled when it is called.
				vswlbx.ivvmvp(combined, eykcye, eykcye.Length, result.Length);
				Array.Copy(result, vswqqf.ymnhmm(0), combined, eykcye.Length, result.Length);
				result = combined;
			}
			encodedData = result;
		}
		/// <summary>
		/// Each branch that rules out the compact form returns vswqqf.ymnhmm(0) != 0. Any of these
		/// rules it out: ydukha, ydukhc or ydukhd set; a non-empty ydukhf, ydukhg, ydukhi or
		/// ydukhh; more than vswqqf.ymnhmm(1) features; a lone feature that is not a vswlbn, or
		/// that has any of its four optional values set; a ydukgy that is not an int; or a ydukhb
		/// year outside the bounds. Otherwise the answer is whether the subject is a vswkxn.
		/// </summary>
		private bool CanWriteCompact(vswldd record) {
			var issued = record.ydukha;
			if (issued != null) {
				return vswqqf.ymnhmm(0) != 0;
			}
			var extended = record.ydukhc;
			if (extended != null) {
				return vswqqf.ymnhmm(0) != 0;
			}
			var owner = record.ydukhd;
			if (owner != null) {
				return vswqqf.ymnhmm(0) != 0;
			}
			var references = record.ydukhf;
			if ((references != null) && (record.ydukhf.Count > vswqqf.ymnhmm(0))) {
				return vswqqf.ymnhmm(0) != 0;
			}
			var names = record.ydukhg;
			if ((names != null) && (record.ydukhg.Count > vswqqf.ymnhmm(0))) {
				return vswqqf.ymnhmm(0) != 0;
			}
			var textEntries = record.ydukhi;
			if ((textEntries != null) && (record.ydukhi.Count > vswqqf.ymnhmm(0))) {
				return vswqqf.ymnhmm(0) != 0;
			}
			var entries = record.ydukhh;
			if ((entries != null) && (record.ydukhh.Count > vswqqf.ymnhmm(0))) {
				return vswqqf.ymnhmm(0) != 0;
			}
			var features = record.ydukhj;
			if (features != null) {
				{
					if (record.ydukhj.Count > vswqqf.ymnhmm(1)) {
						return vswqqf.ymnhmm(0) != 0;
					}
				}
				{
					// A single vswlbn passes only if novxyd, novxyc, xsncsl and novxyf are all
					// null. Any one of them set reaches the return below the nested ifs.
					if (record.ydukhj.Count == vswqqf.ymnhmm(1)) {
						foreach (var item in record.ydukhj) {
							var limit = (item as vswlbn);
							if (limit == null) {
								return vswqqf.ymnhmm(0) != 0;
							}
							var first = limit.novxyd;
							if (first == null) {
								var second = limit.novxyc;
								if (second == null) {
									var date = limit.xsncsl;
									if (date == null) {
										var duration = limit.novxyf;
										if (duration == null) {
											// With exactly one item, continue ends the loop, and
											// the checks on ydukgy and ydukhb still run.
											continue;
										}
									}
								}
							}
							return vswqqf.ymnhmm(0) != 0;
						}
					}
				}
			}
			var number = record.ydukgy;
			if (number != null) {
				int parsed;
				// A null ydukgy is accepted; only a non-null value that int.TryParse rejects
				// blocks the compact form.
				if (!(int.TryParse(number, out parsed))) {
					return vswqqf.ymnhmm(0) != 0;
				}
			}
			{
				var validUntil = record.ydukhb;
				if (validUntil.HasValue) {
					var date = validUntil.Value;
					// Only the year is compared, against two bounds from vswqqf.ymnhmm; month and
					// day play no part.
					if ((date.Year < vswqqf.ymnhmm(1172)) || (date.Year > vswqqf.ymnhmm(1173))) {
						return vswqqf.ymnhmm(0) != 0;
					}
				}
			}
			return eykcyf is vswkxn;
		}
		/// <summary>
		/// Returns eykcyd unchanged, or a new array of length vswqqf.ymnhmm(0) when it is null.
		/// </summary>
		private byte[] GetExtraData() {
			byte[] result;
			var extra = eykcyd;
			if (extra != null) {
				result = extra;
			}
			else {
				result = new byte[vswqqf.ymnhmm(0)];
			}
			return result;
		}
		/// <summary>
		/// Returns the CanWriteCompact decision so that wqqolg can stop after this record and skip
		/// the closing entry.
		/// </summary>
		private bool WriteRecord(vswlem writer, vswldd record) {
			var compact = CanWriteCompact(record);
			if (compact) {
				wqqolk(writer, record);
			}
			else {
				WriteFullRecord(writer, record);
			}
			return compact;
		}
		/// <summary>
		/// Sections are emitted in this fixed order, so reordering these calls changes the byte
		/// layout of every full record.
		/// </summary>
		private void WriteFullRecord(vswlem writer, vswldd record) {
			var extended = UsesExtendedHeader(record);
			if (extended) {
				WriteExtendedHeader(writer, record);
			}
			else {
				WriteHeader(writer, record);
			}
			WriteOwner(writer, record);
			WriteContact(writer, record);
			WriteReferences(writer, record);
			WriteNames(writer, record);
			WriteEntries(writer, record);
			WriteTextEntries(writer, record);
			WriteFeatures(writer, record);
			WriteSubject(writer, record);
		}
		/// <summary>
		/// The extended header is the only header form with a slot for ydukhc, so it is chosen
		/// exactly when ydukhc is set and that date is not lost.
		/// </summary>
		private bool UsesExtendedHeader(vswldd record) {
			var endDate = record.ydukhc;
			if (endDate != null) {
				return vswqqf.ymnhmm(1) != 0;
			}
			return vswqqf.ymnhmm(0) != 0;
		}
		/// <summary>
		/// Nothing is written without a subject. A vswlde subject also serializes itself through a
		/// BinaryWriter, and those bytes follow its wndtnv string after an iyelnh call.
		/// </summary>
		private void WriteSubject(vswlem writer, vswldd record) {
			{
				var current = eykcyf;
				if (current != null) {
					writer.iyelnj(vswqqf.ymnhmm(74), vswqqf.ymnhmm(2));
					writer.iyelnp(current.wndtnv);
					vswlde custom;
					custom = (current as vswlde);
					if (custom != null) {
						MemoryStream buffer;
						BinaryWriter binaryWriter;
						buffer = new MemoryStream();
						binaryWriter = new BinaryWriter(buffer);
						// Disposing the BinaryWriter flushes it into buffer, and buffer.ToArray
						// stays valid after the stream is closed.
						using (binaryWriter) {
							custom.tsrvrw(binaryWriter);
						}
						writer.iyelnh();
						writer.iyelnr(buffer.ToArray());
					}
				}
			}
		}
		private void WriteFeatures(vswlem writer, vswldd record) {
			if (record.ydukhj == null) {
				return;
			}
			foreach (var feature in record.ydukhj) {
				WriteFeature(writer, feature);
			}
		}
		/// <summary>
		/// Each known feature type builds its own presence array and writes tag, type code and
		/// flags, then each field guarded by a mask. The masks are tested in the same order as the
		/// entries of the presence array. A known feature whose flags equal vswqqf.ymnhmm(0) writes
		/// nothing, not even its tag.
		/// </summary>
		private void WriteFeature(vswlem writer, vswleh feature) {
			if (feature is vswlbn) {
				var limit = (vswlbn)feature;
				// The last entry is true when novxyg is neither null nor empty.
				var present = new[] {HasBaseFields(limit), limit.novxyb != null, limit.novxyd != null, limit.novxyc != null, limit.novxyf != null, (string.IsNullOrEmpty(limit.novxyg) ? 1 : 0) == vswqqf.ymnhmm(0)};
				var flags = PackFlags(present);
				if (flags == vswqqf.ymnhmm(0)) {
					return;
				}
				writer.iyelnj(vswqqf.ymnhmm(8), vswqqf.ymnhmm(2));
				writer.iyelnj(vswqqf.ymnhmm(2), vswqqf.ymnhmm(7));
				writer.iyelnj(flags, vswqqf.ymnhmm(5));
				if ((flags & vswqqf.ymnhmm(1)) != 0) {
					WriteBaseFields(writer, limit);
				}
				if ((flags & vswqqf.ymnhmm(6)) != 0) {
					// Each nullable number is cast to uint before it is written, so this only runs
					// when its flag showed the value to be present.
					writer.iyelnq((uint)(limit.novxyb.Value));
				}
				if ((flags & vswqqf.ymnhmm(2)) != 0) {
					writer.iyelnq((uint)(limit.novxyd.Value));
				}
				if ((flags & vswqqf.ymnhmm(8)) != 0) {
					writer.iyelnq((uint)(limit.novxyc.Value));
				}
				if ((flags & vswqqf.ymnhmm(37)) != 0) {
					var duration = limit.novxyf.Value;
					// The duration is written as its Ticks count through iyelno.
					writer.iyelno(duration.Ticks);
				}
				if ((flags & vswqqf.ymnhmm(38)) != 0) {
					writer.iyelnp(limit.novxyg);
				}
			}
			else if (feature is vswlbl) {
				var blob = (vswlbl)feature;
				// yioqke counts as present unless vswlbx.ivvmvr reports true for it.
				var present = new[] {HasBaseFields(blob), (string.IsNullOrEmpty(blob.yioqkd) ? 1 : 0) == vswqqf.ymnhmm(0), (vswlbx.ivvmvr(blob.yioqke) ? 1 : 0) == vswqqf.ymnhmm(0)};
				var flags = PackFlags(present);
				if (flags == vswqqf.ymnhmm(0)) {
					return;
				}
				writer.iyelnj(vswqqf.ymnhmm(8), vswqqf.ymnhmm(2));
				writer.iyelnj(vswqqf.ymnhmm(7), vswqqf.ymnhmm(7));
				writer.iyelnj(flags, vswqqf.ymnhmm(7));
				if ((flags & vswqqf.ymnhmm(1)) != 0) {
					WriteBaseFields(writer, blob);
				}
				if ((flags & vswqqf.ymnhmm(6)) != 0) {
					writer.iyelnp(blob.yioqkd);
				}
				if ((flags & vswqqf.ymnhmm(2)) != 0) {
					writer.iyelnr(blob.yioqke);
				}
			}
			else if (feature is vswlbd) {
				var pair = (vswlbd)feature;
				var present = new[] {HasBaseFields(pair), (string.IsNullOrEmpty(pair.vcqhkm) ? 1 : 0) == vswqqf.ymnhmm(0), (string.IsNullOrEmpty(pair.vcqhkn) ? 1 : 0) == vswqqf.ymnhmm(0)};
				var flags = PackFlags(present);
				if (flags == vswqqf.ymnhmm(0)) {
					return;
				}
				writer.iyelnj(vswqqf.ymnhmm(8), vswqqf.ymnhmm(2));
				writer.iyelnj(vswqqf.ymnhmm(6), vswqqf.ymnhmm(7));
				writer.iyelnj(flags, vswqqf.ymnhmm(7));
				if ((flags & vswqqf.ymnhmm(1)) != 0) {
					WriteBaseFields(writer, pair);
				}
				if ((flags & vswqqf.ymnhmm(6)) != 0) {
					writer.iyelnp(pair.vcqhkm);
				}
				if ((flags & vswqqf.ymnhmm(2)) != 0) {
					writer.iyelnp(pair.vcqhkn);
				}
			}
			else if (feature is vswlbo) {
				var option = (vswlbo)feature;
				var mode = option.umapoi;
				bool hasText;
				hasText = ((string.IsNullOrEmpty(option.umapoj) ? 1 : 0) == vswqqf.ymnhmm(0));
				var present = new[] {HasBaseFields(option), (string.IsNullOrEmpty(mode) ? 1 : 0) == vswqqf.ymnhmm(0), option.umapok != null, hasText};
				var flags = PackFlags(present);
				if (flags == vswqqf.ymnhmm(0)) {
					return;
				}
				writer.iyelnj(vswqqf.ymnhmm(8), vswqqf.ymnhmm(2));
				// Whether umapoj has text picks both the type code and the second argument used
				// for the flags, so the two forms of this feature differ in their leading values.
				writer.iyelnj(hasText ? vswqqf.ymnhmm(5) : vswqqf.ymnhmm(29), vswqqf.ymnhmm(7));
				writer.iyelnj(flags, hasText ? vswqqf.ymnhmm(2) : vswqqf.ymnhmm(7));
				if ((flags & vswqqf.ymnhmm(1)) != 0) {
					WriteBaseFields(writer, option);
				}
				if ((flags & vswqqf.ymnhmm(6)) != 0) {
					// The mode text is not written. Only the case-insensitive equality of mode
					// with a string from vswlnh.clrklj is written, through iyelni.
					writer.iyelni(string.Equals(vswlnh.clrklj(vswqqi.ymnhmw("နဵဣ့္ှင္ွဵ", 61610), vswqqf.ymnhmm(1174)), mode, System.StringComparison.OrdinalIgnoreCase));
				}
				if ((flags & vswqqf.ymnhmm(2)) != 0) {
					writer.iyelni(option.umapok.Value);
				}
				if ((flags & vswqqf.ymnhmm(8)) != 0) {
					writer.iyelnp(option.umapoj);
				}
			}
			else if (feature is vswlbc) {
				var entry = (vswlbc)feature;
				var present = new[] {HasBaseFields(entry), (string.IsNullOrEmpty(entry.mdcwpj) ? 1 : 0) == vswqqf.ymnhmm(0), (string.IsNullOrEmpty(entry.mdcwpk) ? 1 : 0) == vswqqf.ymnhmm(0)};
				var flags = PackFlags(present);
				if (flags == vswqqf.ymnhmm(0)) {
					return;
				}
				writer.iyelnj(vswqqf.ymnhmm(8), vswqqf.ymnhmm(2));
				writer.iyelnj(vswqqf.ymnhmm(1), vswqqf.ymnhmm(7));
				writer.iyelnj(flags, vswqqf.ymnhmm(7));
				if ((flags & vswqqf.ymnhmm(1)) != 0) {
					WriteBaseFields(writer, entry);
				}
				if ((flags & vswqqf.ymnhmm(6)) != 0) {
					writer.iyelnp(entry.mdcwpj);
				}
				if ((flags & vswqqf.ymnhmm(2)) != 0) {
					writer.iyelnp(entry.mdcwpk);
				}
			}
			else {
				// Any other feature is written with type code vswqqf.ymnhmm(35) and its Name, with
				// no flags. Only a vswlde goes on to append its own serialized bytes.
				writer.iyelnj(vswqqf.ymnhmm(8), vswqqf.ymnhmm(2));
				writer.iyelnj(vswqqf.ymnhmm(35), vswqqf.ymnhmm(7));
				writer.iyelnp(feature.Name);
				if (!(feature is vswlde)) {
					return;
				}
				var custom = (vswlde)feature;
				var buffer = new MemoryStream();
				var binaryWriter = new BinaryWriter(buffer);
				using (binaryWriter) {
					custom.tsrvrw(binaryWriter);
				}
				var data = buffer.ToArray();
				// The length is always written. The iyelnh call and the data follow only when the
				// length is not vswqqf.ymnhmm(0), so a vswlde that writes nothing ends right after
				// its length.
				writer.iyelnn(data.Length);
				if (!(data.Length == vswqqf.ymnhmm(0))) {
					writer.iyelnh();
					writer.iyelnl(data);
				}
			}
		}
		/// <summary>
		/// Unlike most sections, an entry is written even when no flags are set, because its tag,
		/// flags and Name are unconditional.
		/// </summary>
		private static void WriteEntries(vswlem writer, vswldd record) {
			if (record.ydukhh == null) {
				return;
			}
			foreach (var entry in record.ydukhh) {
				// The two byte arrays count as present only when non-null and non-empty, so an
				// empty array writes no bytes at all.
				var present = new[] {(string.IsNullOrEmpty(entry.xsncsj) ? 1 : 0) == vswqqf.ymnhmm(0), entry.xsncsl != null, (string.IsNullOrEmpty(entry.xsncsk) ? 1 : 0) == vswqqf.ymnhmm(0), ((entry.xsncsn == null) ? vswqqf.ymnhmm(0) : (uint)entry.xsncsn.Length > (uint)vswqqf.ymnhmm(0) ? 1 : 0) != 0, ((entry.xsncsm == null) ? vswqqf.ymnhmm(0) : (uint)entry.xsncsm.Length > (uint)vswqqf.ymnhmm(0) ? 1 : 0) != 0};
				var flags = PackFlags(present);
				writer.iyelnj(vswqqf.ymnhmm(35), vswqqf.ymnhmm(2));
				writer.iyelnj(flags, vswqqf.ymnhmm(29));
				writer.iyelnp(entry.Name);
				if ((flags & vswqqf.ymnhmm(1)) != 0) {
					writer.iyelnp(entry.xsncsj);
				}
				if ((flags & vswqqf.ymnhmm(6)) != 0) {
					var date = entry.xsncsl.Value;
					writer.iyelnt(date);
				}
				if ((flags & vswqqf.ymnhmm(2)) != 0) {
					writer.iyelnp(entry.xsncsk);
				}
				if ((flags & vswqqf.ymnhmm(8)) != 0) {
					writer.iyelnr(entry.xsncsn);
				}
				if ((flags & vswqqf.ymnhmm(37)) != 0) {
					writer.iyelnr(entry.xsncsm);
				}
			}
		}
		private static void WriteTextEntries(vswlem writer, vswldd record) {
			if (record.ydukhi == null) {
				return;
			}
			foreach (var entry in record.ydukhi) {
				var present = new[] {(string.IsNullOrEmpty(entry.xsncsj) ? 1 : 0) == vswqqf.ymnhmm(0), (string.IsNullOrEmpty(entry.Name) ? 1 : 0) == vswqqf.ymnhmm(0)};
				var flags = PackFlags(present);
				writer.iyelnj(vswqqf.ymnhmm(5), vswqqf.ymnhmm(2));
				writer.iyelnj(flags, vswqqf.ymnhmm(6));
				if ((flags & vswqqf.ymnhmm(1)) != 0) {
					writer.iyelnp(entry.xsncsj);
				}
				if ((flags & vswqqf.ymnhmm(6)) != 0) {
					writer.iyelnp(entry.Name);
				}
				// jwfnov is always UTF-8 encoded and written, with no presence flag.
				// Encoding.UTF8.GetBytes throws ArgumentNullException if it is null.
				var text = Encoding.UTF8.GetBytes(entry.jwfnov);
				writer.iyelnr(text);
			}
		}
		/// <summary>
		/// Each name becomes its own tagged string with no flags; an empty list writes nothing.
		/// </summary>
		private static void WriteNames(vswlem writer, vswldd record) {
			if (record.ydukhg == null) {
				return;
			}
			foreach (var name in record.ydukhg) {
				writer.iyelnj(vswqqf.ymnhmm(29), vswqqf.ymnhmm(2));
				writer.iyelnp(name);
			}
		}
		private static void WriteReferences(vswlem writer, vswldd record) {
			if (record.ydukhf == null) {
				return;
			}
			foreach (var text in record.ydukhf) {
				// Each reference string is parsed by vswlcz.oaceov first. ttpnrh is always
				// written, and the other three parts only when non-empty.
				var reference = vswlcz.oaceov(text);
				var present = new[] {(string.IsNullOrEmpty(reference.ttpnrj) ? 1 : 0) == vswqqf.ymnhmm(0), (string.IsNullOrEmpty(reference.ttpnri) ? 1 : 0) == vswqqf.ymnhmm(0), (string.IsNullOrEmpty(reference.ttpnrk) ? 1 : 0) == vswqqf.ymnhmm(0)};
				var flags = PackFlags(present);
				writer.iyelnj(vswqqf.ymnhmm(73), vswqqf.ymnhmm(2));
				writer.iyelnj(flags, vswqqf.ymnhmm(7));
				writer.iyelnp(reference.ttpnrh);
				if ((flags & vswqqf.ymnhmm(1)) != 0) {
					writer.iyelnp(reference.ttpnrj);
				}
				if ((flags & vswqqf.ymnhmm(6)) != 0) {
					writer.iyelnp(reference.ttpnri);
				}
				if ((flags & vswqqf.ymnhmm(2)) != 0) {
					writer.iyelnp(reference.ttpnrk);
				}
			}
		}
		/// <summary>
		/// Six optional strings. If all are null or empty, the whole contact, tag included, is
		/// omitted.
		/// </summary>
		private static void WriteContact(vswlem writer, vswldd record) {
			if (record.ydukhe == null) {
				return;
			}
			var contact = record.ydukhe;
			var present = new[] {(string.IsNullOrEmpty(contact.iwcfpj) ? 1 : 0) == vswqqf.ymnhmm(0), (string.IsNullOrEmpty(contact.Name) ? 1 : 0) == vswqqf.ymnhmm(0), (string.IsNullOrEmpty(contact.iwcfpk) ? 1 : 0) == vswqqf.ymnhmm(0), (string.IsNullOrEmpty(contact.iwcfpl) ? 1 : 0) == vswqqf.ymnhmm(0), (string.IsNullOrEmpty(contact.iwcfpm) ? 1 : 0) == vswqqf.ymnhmm(0), (string.IsNullOrEmpty(contact.iwcfpn) ? 1 : 0) == vswqqf.ymnhmm(0)};
			var flags = PackFlags(present);
			if (flags == 0) {
				return;
			}
			writer.iyelnj(vswqqf.ymnhmm(2), vswqqf.ymnhmm(2));
			writer.iyelnj(flags, vswqqf.ymnhmm(5));
			if ((flags & vswqqf.ymnhmm(1)) != 0) {
				writer.iyelnp(contact.iwcfpj);
			}
			if ((flags & vswqqf.ymnhmm(6)) != 0) {
				writer.iyelnp(contact.Name);
			}
			if ((flags & vswqqf.ymnhmm(2)) != 0) {
				writer.iyelnp(contact.iwcfpk);
			}
			if ((flags & vswqqf.ymnhmm(8)) != 0) {
				writer.iyelnp(contact.iwcfpl);
			}
			if ((flags & vswqqf.ymnhmm(37)) != 0) {
				writer.iyelnp(contact.iwcfpm);
			}
			if ((flags & vswqqf.ymnhmm(38)) != 0) {
				writer.iyelnp(contact.iwcfpn);
			}
		}
		private static void WriteOwner(vswlem writer, vswldd record) {
			if (record.ydukhd == null) {
				return;
			}
			var owner = record.ydukhd;
			// The short form has no slots for bptygy or bptyha, so the full form is chosen
			// whenever either would carry data.
			if (HasOwnerDetails(owner)) {
				WriteOwnerFull(writer, owner);
			}
			else {
				WriteOwnerShort(writer, owner);
			}
		}
		/// <summary>
		/// Header fields in presence order are ydukgy, ydukha, ydukhb and ydukgz. The header is
		/// skipped entirely when none is present.
		/// </summary>
		private static void WriteHeader(vswlem writer, vswldd record) {
			var present = new[] {(string.IsNullOrEmpty(record.ydukgy) ? 1 : 0) == vswqqf.ymnhmm(0), record.ydukha != null, record.ydukhb != null, (string.IsNullOrEmpty(record.ydukgz) ? 1 : 0) == vswqqf.ymnhmm(0)};
			var flags = PackFlags(present);
			if (flags == vswqqf.ymnhmm(0)) {
				return;
			}
			writer.iyelnj(vswqqf.ymnhmm(1), vswqqf.ymnhmm(2));
			writer.iyelnj(flags, vswqqf.ymnhmm(2));
			if ((flags & vswqqf.ymnhmm(1)) != 0) {
				writer.iyelnp(record.ydukgy);
			}
			if ((flags & vswqqf.ymnhmm(6)) != 0) {
				var date = record.ydukha.Value;
				writer.iyelnt(date);
			}
			if ((flags & vswqqf.ymnhmm(2)) != 0) {
				var date = record.ydukhb.Value;
				writer.iyelnt(date);
			}
			if ((flags & vswqqf.ymnhmm(8)) != 0) {
				writer.iyelnp(record.ydukgz);
			}
		}
		/// <summary>
		/// Same as WriteHeader plus a fifth slot for ydukhc, under a different tag and a different
		/// second argument for the flags.
		/// </summary>
		private static void WriteExtendedHeader(vswlem writer, vswldd record) {
			var present = new[] {(string.IsNullOrEmpty(record.ydukgy) ? 1 : 0) == vswqqf.ymnhmm(0), record.ydukha != null, record.ydukhb != null, (string.IsNullOrEmpty(record.ydukgz) ? 1 : 0) == vswqqf.ymnhmm(0), record.ydukhc != null};
			var flags = PackFlags(present);
			if (flags == vswqqf.ymnhmm(0)) {
				return;
			}
			writer.iyelnj(vswqqf.ymnhmm(75), vswqqf.ymnhmm(2));
			writer.iyelnj(flags, vswqqf.ymnhmm(8));
			if ((flags & vswqqf.ymnhmm(1)) != 0) {
				writer.iyelnp(record.ydukgy);
			}
			if ((flags & vswqqf.ymnhmm(6)) != 0) {
				var date = record.ydukha.Value;
				writer.iyelnt(date);
			}
			if ((flags & vswqqf.ymnhmm(2)) != 0) {
				var date = record.ydukhb.Value;
				writer.iyelnt(date);
			}
			if ((flags & vswqqf.ymnhmm(8)) != 0) {
				writer.iyelnp(record.ydukgz);
			}
			if ((flags & vswqqf.ymnhmm(37)) != 0) {
				var date = record.ydukhc.Value;
				writer.iyelnt(date);
			}
		}
		/// <summary>
		/// True when bptygy is non-empty, or when bptyha is non-null and non-empty.
		/// </summary>
		private static bool HasOwnerDetails(vswldw owner) {
			if (!(string.IsNullOrEmpty(owner.bptygy))) {
				return vswqqf.ymnhmm(1) != 0;
			}
			return owner.bptyha != null && (uint)owner.bptyha.Length > (uint)vswqqf.ymnhmm(0);
		}
		private static void WriteOwnerShort(vswlem writer, vswldw owner) {
			var present = new[] {(string.IsNullOrEmpty(owner.bptygw) ? 1 : 0) == vswqqf.ymnhmm(0), (string.IsNullOrEmpty(owner.Name) ? 1 : 0) == vswqqf.ymnhmm(0), (string.IsNullOrEmpty(owner.bptygz) ? 1 : 0) == vswqqf.ymnhmm(0), (string.IsNullOrEmpty(owner.bptygx) ? 1 : 0) == vswqqf.ymnhmm(0)};
			var flags = PackFlags(present);
			if (flags == vswqqf.ymnhmm(0)) {
				return;
			}
			writer.iyelnj(vswqqf.ymnhmm(7), vswqqf.ymnhmm(2));
			writer.iyelnj(flags, vswqqf.ymnhmm(2));
			if ((flags & vswqqf.ymnhmm(1)) != 0) {
				writer.iyelnp(owner.bptygw);
			}
			if ((flags & vswqqf.ymnhmm(6)) != 0) {
				writer.iyelnp(owner.Name);
			}
			if ((flags & vswqqf.ymnhmm(2)) != 0) {
				writer.iyelnp(owner.bptygz);
			}
			if ((flags & vswqqf.ymnhmm(8)) != 0) {
				writer.iyelnp(owner.bptygx);
			}
		}
		private static void WriteOwnerFull(vswlem writer, vswldw owner) {
			var present = new[] {(string.IsNullOrEmpty(owner.bptygw) ? 1 : 0) == vswqqf.ymnhmm(0), (string.IsNullOrEmpty(owner.Name) ? 1 : 0) == vswqqf.ymnhmm(0), (string.IsNullOrEmpty(owner.bptygz) ? 1 : 0) == vswqqf.ymnhmm(0), (string.IsNullOrEmpty(owner.bptygx) ? 1 : 0) == vswqqf.ymnhmm(0), (string.IsNullOrEmpty(owner.bptygy) ? 1 : 0) == vswqqf.ymnhmm(0), ((owner.bptyha == null) ? vswqqf.ymnhmm(0) : (uint)owner.bptyha.Length > (uint)vswqqf.ymnhmm(0) ? 1 : 0) != 0};
			var flags = PackFlags(present);
			if (flags == vswqqf.ymnhmm(0)) {
				return;
			}
			writer.iyelnj(vswqqf.ymnhmm(17), vswqqf.ymnhmm(2));
			writer.iyelnj(flags, vswqqf.ymnhmm(5));
			if ((flags & vswqqf.ymnhmm(1)) != 0) {
				writer.iyelnp(owner.bptygw);
			}
			if ((flags & vswqqf.ymnhmm(6)) != 0) {
				writer.iyelnp(owner.Name);
			}
			if ((flags & vswqqf.ymnhmm(2)) != 0) {
				writer.iyelnp(owner.bptygz);
			}
			if ((flags & vswqqf.ymnhmm(8)) != 0) {
				writer.iyelnp(owner.bptygx);
			}
			if ((flags & vswqqf.ymnhmm(37)) != 0) {
				writer.iyelnp(owner.bptygy);
			}
			if ((flags & vswqqf.ymnhmm(38)) != 0) {
				writer.iyelnr(owner.bptyha);
			}
		}
		/// <summary>
		/// True when xsncsj is non-empty or xsncsl has a value; the feature writers use this as the
		/// first presence entry, which decides whether WriteBaseFields runs.
		/// </summary>
		private bool HasBaseFields(vswleh feature) {
			if (!(string.IsNullOrEmpty(feature.xsncsj))) {
				return vswqqf.ymnhmm(1) != 0;
			}
			var hasDate = feature.xsncsl != null;
			if (hasDate) {
				return vswqqf.ymnhmm(1) != 0;
			}
			return vswqqf.ymnhmm(0) != 0;
		}
		private void WriteBaseFields(vswlem writer, vswleh feature) {
			// The second slot is fixed to false, and only the masks for the first and third slots
			// are tested below, so xsncsl is guarded by the third-slot mask.
			var present = new[] {(string.IsNullOrEmpty(feature.xsncsj) ? 1 : 0) == vswqqf.ymnhmm(0), false, feature.xsncsl != null};
			var flags = PackFlags(present);
			writer.iyelnj(flags, vswqqf.ymnhmm(7));
			if ((flags & vswqqf.ymnhmm(1)) != 0) {
				writer.iyelnp(feature.xsncsj);
			}
			if ((flags & vswqqf.ymnhmm(2)) != 0) {
				writer.iyelnt(feature.xsncsl.Value);
			}
		}
		/// <summary>
		/// The loop walks the array from its last element to its first. Each step shifts the
		/// accumulator left by vswqqf.ymnhmm(1) and ORs in the current flag, so element zero is the
		/// last one added.
		/// </summary>
		private static int PackFlags(params bool[] present) {
			int flags;
			flags = vswqqf.ymnhmm(0);
			for (var index = present.Length - vswqqf.ymnhmm(1); index >= vswqqf.ymnhmm(0); index = index - vswqqf.ymnhmm(1) ) {
				flags = (flags << vswqqf.ymnhmm(1)) | (present[index] ? vswqqf.ymnhmm(1) : vswqqf.ymnhmm(0));
			}
			return flags;
		}
	}
}
