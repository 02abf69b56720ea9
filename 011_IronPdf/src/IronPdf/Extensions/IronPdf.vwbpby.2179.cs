/*
 * Parses a text block into a list of seyqiv entries and exposes the scheme, signature and version
 * that go with it. pfxqcb removes unwanted characters, picks a text format when none was supplied,
 * and hands the text to jtukio, replacing the entry list only when parsing succeeds. Each private
 * Read method fills one part of a seyqiz target from a seyqkd reader. Most first read a flags
 * value and then read one field for each set bit in a fixed order, so the sequence of reads must
 * match the layout of the data. An optional registry supplies attachments, custom features and
 * schemes by name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed partial class seyqhl : seyqgf
	{
		/// <summary>
		/// Optional lookup source. When it is null, attachments are constructed directly and
		/// FindScheme returns null, which makes ReadScheme throw.
		/// </summary>
		private seyqgi registry;
		/// <summary>
		/// Stays null until a format is passed to the constructor or NormalizeText detects one, and
		/// later calls reuse the stored value.
		/// </summary>
		private seyqil format;
		private seyqgk scheme;
		private List<seyqiv> entries;
		private byte[] payload;
		private byte[] signature;
		private int version;
		public seyqgk tmdcwq => scheme;
		public byte[] tmdcwr => signature;
		public byte[] tmdcws => payload;
		/// <summary>
		/// Returns the same array as tmdcwr. Both expose the signature bytes read by ReadSignature.
		/// </summary>
		public byte[] tmdcwt => signature;
		/// <summary>
		/// False when no signature has been read. Otherwise it compares the array length against
		/// the vgnykc(0) threshold.
		/// </summary>
		public bool tmdcwu => signature != null && signature.Length > seyvvw.vgnykc(0);
		public int tmdcwv
		{
			get
			{
				return version;
			}
			set
			{
				version = value;
			}
		}
		public IList<seyqiv> tmdcww => entries;
		/// <summary>
		/// The interface view returns the same list as tmdcww, so callers of either see whatever
		/// list pfxqcb last installed.
		/// </summary>
		IEnumerable<seyqiv> seyqgf.tmdcwx => tmdcww;

		public seyqhl(seyqgi registry)
			: this(registry, null)
		{
		}

		/// <summary>
		/// Starts with an empty entry list and the default version from seyqiz.hlvugt. A null
		/// format is allowed and is resolved on the first parse.
		/// </summary>
		public seyqhl(seyqgi registry, seyqil format)
		{
			tmdcwv = seyqiz.hlvugt;
			entries = new List<seyqiv>();
			this.registry = registry;
			this.format = format;
		}

		/// <summary>
		/// Parses into a fresh list, so a failed parse leaves the previous entries unchanged.
		/// </summary>
		public void pfxqcb(string text)
		{
			if (text == null)
			{
				throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 57765), seyvvw.vgnykc(1172)));
			}
			List<seyqiv> parsed = new List<seyqiv>();
			try
			{
				ParseEntries(parsed, text);
				// The new list is assigned only after ParseEntries returns without throwing.
				entries = parsed;
			}
			catch (Exception ex)
			{
				// seyqci exceptions pass through unchanged. Any other exception is wrapped by
				// seyqju.rvtwcw.ousycl and thrown in its place.
				if (ex is seyqci)
				{
					throw;
				}
				throw seyqju.rvtwcw.ousycl(ex);
			}
		}

		private void ParseEntries(List<seyqiv> target, string text)
		{
			string normalized = NormalizeText(text);
			jtukio(target, normalized);
		}

		/// <summary>
		/// Builds a copy of the text without control characters and without the character
		/// vgnykc(97). Which version is returned depends on the format.
		/// </summary>
		private string NormalizeText(string text)
		{
			StringBuilder builder = new StringBuilder();
			for (int i = seyvvw.vgnykc(0); i < text.Length; i += seyvvw.vgnykc(1))
			{
				char ch = text[i];
				if (ch == seyvvw.vgnykc(97))
				{
					continue;
				}
				if (!char.IsControl(ch))
				{
					builder.Append(ch);
				}
			}
			string cleaned = builder.ToString();
			if (format == null)
			{
				// The seyqjd test is given the cleaned text, but the seyqik test is given the raw
				// text. If neither matches, parsing stops with a seyqci error.
				if (seyqjd.jsylwq(cleaned))
				{
					format = new seyqjd();
				}
				else if (seyqik.easwxl(text))
				{
					format = new seyqik();
				}
				else
				{
					throw new seyqci((seyqja)seyvvw.vgnykc(7));
				}
			}
			// When the format accepts the character that was stripped, the original text is
			// returned and the cleaned copy is discarded.
			if (format.jsylww((char)seyvvw.vgnykc(97)))
			{
				return text;
			}
			return cleaned;
		}

		/// <summary>
		/// Each set bit in the flags causes one more read. The bits are tested in the order 0, 1,
		/// 6, 7, and that order fixes the sequence of reads from the reader.
		/// </summary>
		private void ReadHeader(seyqiz target, seyqkd reader)
		{
			int flags = (int)reader.njryrk(seyvvw.vgnykc(2));
			if (IsBitSet(flags, seyvvw.vgnykc(0)))
			{
				target.rtpoqf = reader.njryrq();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(1)))
			{
				target.rtpoqh = reader.njryrs();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(6)))
			{
				target.rtpoqi = reader.njryrs();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(7)))
			{
				target.rtpoqg = reader.njryrq();
			}
		}

		/// <summary>
		/// Follows the same layout as ReadHeader, with a wider flags read and one more string field
		/// read last when bit 2 is set.
		/// </summary>
		private void ReadExtendedHeader(seyqiz target, seyqkd reader)
		{
			int flags = (int)reader.njryrk(seyvvw.vgnykc(8));
			if (IsBitSet(flags, seyvvw.vgnykc(0)))
			{
				target.rtpoqf = reader.njryrq();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(1)))
			{
				target.rtpoqh = reader.njryrs();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(6)))
			{
				target.rtpoqi = reader.njryrs();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(7)))
			{
				target.rtpoqg = reader.njryrq();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(2)))
			{
				target.rtpoqj = reader.njryrs();
			}
		}

		/// <summary>
		/// The first field is read as a number and stored as text. The bit-6 value is wrapped in a
		/// new seyqhf, which is added to rtpoqq only when that bit is set.
		/// </summary>
		private void ReadCompactHeader(seyqiz target, seyqkd reader)
		{
			int flags = (int)reader.njryrk(seyvvw.vgnykc(2));
			if (IsBitSet(flags, seyvvw.vgnykc(0)))
			{
				target.rtpoqf = reader.njryrt().ToString();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(1)))
			{
				target.rtpoqi = reader.njryrr();
			}
			seyqhf limits = new seyqhf();
			bool hasLimit = IsBitSet(flags, seyvvw.vgnykc(6));
			if (hasLimit)
			{
				limits.gekknk = (int)reader.njryrt();
			}
			if (hasLimit)
			{
				target.rtpoqq.Add(limits);
			}
			if (IsBitSet(flags, seyvvw.vgnykc(7)))
			{
				target.rtpoqg = reader.njryrq();
			}
		}

		private void ReadFullContact(seyqiz target, seyqkd reader)
		{
			string first = reader.njryrq();
			string second = reader.njryrq();
			// Reads four strings with no flags. Constructor arguments are evaluated before the
			// object initializer, so the reads run in the order first, second, robbuo, robbuq.
			string contact = new seyqir(first, second)
			{
				robbuo = reader.njryrq(),
				robbuq = reader.njryrq()
			}.ToString();
			// Contacts whose text form is null or empty are not added.
			if (!string.IsNullOrEmpty(contact))
			{
				target.rtpoqm.Add(contact);
			}
		}

		/// <summary>
		/// The first string is always read and passed to the constructor. The remaining fields
		/// depend on the flags.
		/// </summary>
		private void ReadContact(seyqiz target, seyqkd reader)
		{
			int flags = (int)reader.njryrk(seyvvw.vgnykc(7));
			seyqir contact = new seyqir(reader.njryrq());
			if (IsBitSet(flags, seyvvw.vgnykc(0)))
			{
				contact.robbup = reader.njryrq();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(1)))
			{
				contact.robbuo = reader.njryrq();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(6)))
			{
				contact.robbuq = reader.njryrq();
			}
			string text = contact.ToString();
			if (!string.IsNullOrEmpty(text))
			{
				target.rtpoqm.Add(text);
			}
		}

		private void ReadIdentity(seyqiz target, seyqkd reader)
		{
			int flags = (int)reader.njryrk(seyvvw.vgnykc(2));
			seyqjo identity = new seyqjo();
			if (IsBitSet(flags, seyvvw.vgnykc(0)))
			{
				identity.irsddu = reader.njryrq();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(1)))
			{
				identity.Name = reader.njryrq();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(6)))
			{
				identity.irsddx = reader.njryrq();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(7)))
			{
				identity.irsddv = reader.njryrq();
			}
			target.rtpoqk = identity;
		}

		/// <summary>
		/// Extends ReadIdentity with a string for bit 2 and a byte field for bit 29. Either method
		/// replaces any identity already on the target.
		/// </summary>
		private void ReadIdentityWithData(seyqiz target, seyqkd reader)
		{
			int flags = (int)reader.njryrk(seyvvw.vgnykc(5));
			seyqjo identity = new seyqjo();
			if (IsBitSet(flags, seyvvw.vgnykc(0)))
			{
				identity.irsddu = reader.njryrq();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(1)))
			{
				identity.Name = reader.njryrq();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(6)))
			{
				identity.irsddx = reader.njryrq();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(7)))
			{
				identity.irsddv = reader.njryrq();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(2)))
			{
				identity.irsddw = reader.njryrq();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(29)))
			{
				identity.irsddy = reader.njryru();
			}
			target.rtpoqk = identity;
		}

		/// <summary>
		/// Reads up to six optional strings into a new organization, which replaces the target's
		/// existing one.
		/// </summary>
		private void ReadOrganization(seyqiz target, seyqkd reader)
		{
			int flags = (int)reader.njryrk(seyvvw.vgnykc(5));
			seyqjn organization = new seyqjn();
			if (IsBitSet(flags, seyvvw.vgnykc(0)))
			{
				organization.cpcfrs = reader.njryrq();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(1)))
			{
				organization.Name = reader.njryrq();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(6)))
			{
				organization.cpcfrt = reader.njryrq();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(7)))
			{
				organization.cpcfru = reader.njryrq();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(2)))
			{
				organization.cpcfrv = reader.njryrq();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(29)))
			{
				organization.cpcfrw = reader.njryrq();
			}
			target.rtpoql = organization;
		}

		private void ReadNote(seyqiz target, seyqkd reader)
		{
			string note = reader.njryrq();
			if (!string.IsNullOrEmpty(note))
			{
				target.rtpoqn.Add(note);
			}
		}

		/// <summary>
		/// The description stays null and the name stays empty when their bits are clear. The
		/// content bytes are always read.
		/// </summary>
		private void ReadTextAttachment(seyqiz target, seyqkd reader)
		{
			int flags = (int)reader.njryrk(seyvvw.vgnykc(6));
			string description = null;
			if (IsBitSet(flags, seyvvw.vgnykc(0)))
			{
				description = reader.njryrq();
			}
			string name = string.Empty;
			if (IsBitSet(flags, seyvvw.vgnykc(1)))
			{
				name = reader.njryrq();
			}
			byte[] data = reader.njryru();
			// Decodes the whole byte array as UTF-8. For example, the bytes 0x68 0x69 become "hi".
			string content = Encoding.UTF8.GetString(data, seyvvw.vgnykc(0), data.Length);
			seyqjl attachment;
			// With a registry, the attachment instance comes from registry.wlwwdl(name) instead of
			// the constructor.
			if (registry != null)
			{
				attachment = registry.wlwwdl(name);
			}
			else
			{
				attachment = new seyqjl(name);
			}
			attachment.yfkjlp = content;
			attachment.yfkjlo = description;
			target.rtpoqp.Add(attachment);
		}

		/// <summary>
		/// The flags are read before the name, unlike ReadTextAttachment, where the name comes
		/// after its flags. The attachment exists before its optional fields are filled in.
		/// </summary>
		private void ReadBinaryAttachment(seyqiz target, seyqkd reader)
		{
			int flags = (int)reader.njryrk(seyvvw.vgnykc(29));
			string name = reader.njryrq();
			seyqjk attachment;
			if (registry != null)
			{
				attachment = registry.wlwwdk(name);
			}
			else
			{
				attachment = new seyqjk(name);
			}
			if (IsBitSet(flags, seyvvw.vgnykc(0)))
			{
				attachment.yfkjlo = reader.njryrq();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(1)))
			{
				attachment.qypbqk = reader.njryrs();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(6)))
			{
				attachment.qcoyda = reader.njryrq();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(7)))
			{
				attachment.qcoydd = reader.njryru();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(2)))
			{
				attachment.qcoydc = reader.njryru();
			}
			target.rtpoqo.Add(attachment);
		}

		/// <summary>
		/// Subtracts vgnykc(1) from the kind to choose one of seven readers. Any other value adds
		/// no feature.
		/// </summary>
		private void ReadFeature(seyqiz target, seyqkd reader)
		{
			int kind = (int)reader.njryrk(seyvvw.vgnykc(7));
			seyqjz feature = null;
			switch (kind - seyvvw.vgnykc(1))
			{
				case 0:
					feature = ReadNamedFeature(reader);
					break;
				case 1:
					feature = ReadLabeledFeature(reader);
					break;
				case 2:
					feature = ReadBinaryFeature(reader);
					break;
				case 3:
					feature = ReadLimitsFeature(reader);
					break;
				case 4:
					feature = ReadSwitchFeature(reader);
					break;
				case 5:
					feature = ReadSwitchFeatureWithNote(reader);
					break;
				case 6:
					feature = ReadCustomFeature(reader);
					break;
			}
			if (feature != null)
			{
				target.rtpoqq.Add(feature);
			}
		}

		/// <summary>
		/// Does the same work as ReadFeature: the same kind read, the same dispatch and the same
		/// add to rtpoqq.
		/// </summary>
		private void ReadFeatureEntry(seyqiz target, seyqkd reader)
		{
			int kind = (int)reader.njryrk(seyvvw.vgnykc(7));
			seyqjz feature = null;
			switch (kind - seyvvw.vgnykc(1))
			{
				case 0:
					feature = ReadNamedFeature(reader);
					break;
				case 1:
					feature = ReadLabeledFeature(reader);
					break;
				case 2:
					feature = ReadBinaryFeature(reader);
					break;
				case 3:
					feature = ReadLimitsFeature(reader);
					break;
				case 4:
					feature = ReadSwitchFeature(reader);
					break;
				case 5:
					feature = ReadSwitchFeatureWithNote(reader);
					break;
				case 6:
					feature = ReadCustomFeature(reader);
					break;
			}
			if (feature != null)
			{
				target.rtpoqq.Add(feature);
			}
		}

		/// <summary>
		/// When bit 0 is set, the shared fields from ReadFeatureCommon are read before the
		/// feature's own fields.
		/// </summary>
		private seyqjz ReadNamedFeature(seyqkd reader)
		{
			seyqgu feature = new seyqgu();
			int flags = (int)reader.njryrk(seyvvw.vgnykc(7));
			if (IsBitSet(flags, seyvvw.vgnykc(0)))
			{
				ReadFeatureCommon(reader, feature);
			}
			if (IsBitSet(flags, seyvvw.vgnykc(1)))
			{
				feature.grrjob = reader.njryrq();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(6)))
			{
				feature.grrjoc = reader.njryrq();
			}
			return feature;
		}

		private seyqjz ReadLabeledFeature(seyqkd reader)
		{
			seyqgv feature = new seyqgv();
			int flags = (int)reader.njryrk(seyvvw.vgnykc(7));
			if (IsBitSet(flags, seyvvw.vgnykc(0)))
			{
				ReadFeatureCommon(reader, feature);
			}
			if (IsBitSet(flags, seyvvw.vgnykc(1)))
			{
				feature.snlwug = reader.njryrq();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(6)))
			{
				feature.snlwuh = reader.njryrq();
			}
			return feature;
		}

		private seyqjz ReadBinaryFeature(seyqkd reader)
		{
			seyqhd feature = new seyqhd();
			int flags = (int)reader.njryrk(seyvvw.vgnykc(7));
			if (IsBitSet(flags, seyvvw.vgnykc(0)))
			{
				ReadFeatureCommon(reader, feature);
			}
			if (IsBitSet(flags, seyvvw.vgnykc(1)))
			{
				feature.curpmw = reader.njryrq();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(6)))
			{
				feature.curpmx = reader.njryru();
			}
			return feature;
		}

		/// <summary>
		/// Three counts are read as numbers and cast to int. The bit-2 value is read as ticks, so a
		/// value of 10,000,000 becomes one second.
		/// </summary>
		private seyqjz ReadLimitsFeature(seyqkd reader)
		{
			seyqhf feature = new seyqhf();
			int flags = (int)reader.njryrk(seyvvw.vgnykc(5));
			if (IsBitSet(flags, seyvvw.vgnykc(0)))
			{
				ReadFeatureCommon(reader, feature);
			}
			if (IsBitSet(flags, seyvvw.vgnykc(1)))
			{
				feature.gekknk = (int)reader.njryrt();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(6)))
			{
				feature.gekknm = (int)reader.njryrt();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(7)))
			{
				feature.gekknl = (int)reader.njryrt();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(2)))
			{
				feature.gekkno = TimeSpan.FromTicks(reader.njryro());
			}
			if (IsBitSet(flags, seyvvw.vgnykc(29)))
			{
				feature.gekknp = reader.njryrq();
			}
			return feature;
		}

		private seyqjz ReadSwitchFeature(seyqkd reader)
		{
			seyqhg feature = new seyqhg();
			int flags = (int)reader.njryrk(seyvvw.vgnykc(7));
			if (IsBitSet(flags, seyvvw.vgnykc(0)))
			{
				ReadFeatureCommon(reader, feature);
			}
			if (IsBitSet(flags, seyvvw.vgnykc(1)))
			{
				// The boolean read chooses between two resource strings, and gxidvb stores the
				// string, not the boolean.
				feature.gxidvb = reader.njryrj()
					? seyqsz.gukloc(seyvvz.vgnykm("", 63276), seyvvw.vgnykc(1174))
					: seyqsz.gukloc(seyvvz.vgnykm("", 61120), seyvvw.vgnykc(1173));
			}
			if (IsBitSet(flags, seyvvw.vgnykc(6)))
			{
				feature.gxidvd = reader.njryrj();
			}
			return feature;
		}

		private seyqjz ReadSwitchFeatureWithNote(seyqkd reader)
		{
			seyqhg feature = new seyqhg();
			// Uses a different flags read from ReadSwitchFeature and adds a bit-7 string for
			// gxidvc after the two switch fields.
			int flags = (int)reader.njryrk(seyvvw.vgnykc(2));
			if (IsBitSet(flags, seyvvw.vgnykc(0)))
			{
				ReadFeatureCommon(reader, feature);
			}
			if (IsBitSet(flags, seyvvw.vgnykc(1)))
			{
				feature.gxidvb = reader.njryrj()
					? seyqsz.gukloc(seyvvz.vgnykm("", 60819), seyvvw.vgnykc(1176))
					: seyqsz.gukloc(seyvvz.vgnykm("", 61605), seyvvw.vgnykc(1175));
			}
			if (IsBitSet(flags, seyvvw.vgnykc(6)))
			{
				feature.gxidvd = reader.njryrj();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(7)))
			{
				feature.gxidvc = reader.njryrq();
			}
			return feature;
		}

		private seyqjz ReadCustomFeature(seyqkd reader)
		{
			string typeName = reader.njryrq();
			// A zero-length type name stops parsing with a seyqci error before the registry is
			// consulted.
			if (typeName.Length == 0)
			{
				throw new seyqci((seyqja)seyvvw.vgnykc(17));
			}
			seyqjz feature = registry.yrcdyp(typeName);
			if (feature == null)
			{
				// An unknown type name becomes a seyqci error whose message includes the name.
				throw new seyqci(string.Format(seyqsz.gukloc(seyvvz.vgnykm("", 60227), seyvvw.vgnykc(1177)), typeName));
			}
			seyqiw custom = feature as seyqiw;
			if (custom == null)
			{
				// Features that are not seyqiw read nothing more from the stream.
				return feature;
			}
			// The call to njryri comes before the length read. The length from njryrn then decides
			// whether njryrm reads that many bytes into a stream for wohppp.
			reader.njryri();
			int length = reader.njryrn();
			if (length > seyvvw.vgnykc(0))
			{
				using (BinaryReader dataReader = new BinaryReader(new MemoryStream(reader.njryrm(length))))
				{
					custom.wohppp(dataReader);
				}
			}
			return feature;
		}

		/// <summary>
		/// Reads the shared fields that every feature type can carry, behind its own flags value.
		/// </summary>
		private void ReadFeatureCommon(seyqkd reader, seyqjz feature)
		{
			int flags = (int)reader.njryrk(seyvvw.vgnykc(7));
			if (IsBitSet(flags, seyvvw.vgnykc(0)))
			{
				feature.yfkjlo = reader.njryrq();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(1)))
			{
				// The boolean is read and discarded. Skipping this read would shift every later
				// field in the stream.
				reader.njryrj();
			}
			if (IsBitSet(flags, seyvvw.vgnykc(6)))
			{
				feature.qypbqk = reader.njryrs();
			}
		}

		/// <summary>
		/// Reuses the current scheme only when its vyeqwl equals the name read. Otherwise the
		/// scheme is looked up by name, and a NotSupportedException naming it is thrown when none
		/// is found.
		/// </summary>
		private void ReadScheme(seyqiz target, seyqkd reader)
		{
			string name = reader.njryrq();
			seyqgk current = tmdcwq;
			if (current != null && current.vyeqwl != name)
			{
				current = null;
			}
			if (current == null)
			{
				current = FindScheme(name);
			}
			if (current == null)
			{
				throw new NotSupportedException(string.Format(seyqsz.gukloc(seyvvz.vgnykm("", 57895), seyvvw.vgnykc(1178)), name));
			}
			ReadSchemeData(current, reader);
			// The scheme field is replaced only after ReadSchemeData finishes, so a failure there
			// keeps the earlier scheme.
			scheme = current;
		}

		/// <summary>
		/// Only seyqiw schemes carry extra data. An empty byte array is read but not handed to
		/// wohppp.
		/// </summary>
		private static void ReadSchemeData(seyqgk scheme, seyqkd reader)
		{
			seyqiw custom = scheme as seyqiw;
			if (custom == null)
			{
				return;
			}
			reader.njryri();
			byte[] data = reader.njryru();
			if (data.Length != 0)
			{
				using (BinaryReader dataReader = new BinaryReader(new MemoryStream(data)))
				{
					custom.wohppp(dataReader);
				}
			}
		}

		private seyqgk FindScheme(string name)
		{
			if (registry == null)
			{
				return null;
			}
			return registry.wlwwdn(name);
		}

		/// <summary>
		/// Records the stream position after njryri and before the signature bytes are read, then
		/// returns that offset to the caller.
		/// </summary>
		private int ReadSignature(seyqiz target, seyqkd reader)
		{
			reader.njryri();
			int position = (int)reader.xmlxje.Position;
			signature = reader.njryru();
			return position;
		}

		/// <summary>
		/// Builds a mask by shifting vgnykc(1) left by the bit index after ANDing it with
		/// vgnykc(89), then tests whether that mask overlaps the flags.
		/// </summary>
		private static bool IsBitSet(int flags, int bit)
		{
			return (flags & seyvvw.vgnykc(1) << (bit & seyvvw.vgnykc(89))) != seyvvw.vgnykc(0);
		}
	}
}
