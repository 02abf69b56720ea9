/*
 * Parses a text comment into a list of items: msnyha hands the string to Parse, Normalize strips
 * one separator character and all control characters and picks a text codec, and Decode turns the
 * text into bytes and reads a sequence of typed records from them. Records 1, 9 and 14 each start
 * a new tomivv item, and every other record type fills in the item most recently started. The
 * optional factory builds attachments, text entries, object fields and filters, and some of these
 * readers also need it to be set. The codec, the filter and the key length stay on the instance
 * across calls, while items, headerBytes and trailerBytes are replaced by each parse.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal sealed class tomivz : tomisv
	{
		/// <summary>
		/// Optional; when null, attachments keep no text and entries and attachments are built
		/// directly, and CreateFilter returns null.
		/// </summary>
		private tomitd factory;

		/// <summary>
		/// When not supplied to the constructor, Normalize chooses this on the first parse, and the
		/// choice is kept for every later call.
		/// </summary>
		private tomixl textCodec;

		/// <summary>
		/// Kept between parses so that ReadFilter can reuse it when a later record names the same
		/// filter.
		/// </summary>
		private tomitf filter;

		private List<tomixv> items;

		/// <summary>
		/// The decoded bytes from the end of the key up to where the trailer starts, filled in at
		/// the end of Decode.
		/// </summary>
		private byte[] headerBytes;

		private byte[] trailerBytes;

		/// <summary>
		/// Number of leading decoded bytes taken as the key and skipped before records are read;
		/// zero skips the key step entirely.
		/// </summary>
		private int keyLength;

		public tomitf poannx
		{
			get
			{
				return filter;
			}
		}

		public byte[] poanny
		{
			get
			{
				return trailerBytes;
			}
		}

		public byte[] poannz
		{
			get
			{
				return headerBytes;
			}
		}

		public byte[] poanoa
		{
			get
			{
				return trailerBytes;
			}
		}

		/// <summary>
		/// True only when a trailer was read and it is non-empty.
		/// </summary>
		public bool poanob
		{
			get
			{
				return trailerBytes != null && trailerBytes.Length > 0;
			}
		}

		public int poanoc
		{
			get
			{
				return keyLength;
			}
			set
			{
				keyLength = value;
			}
		}

		public IList<tomixv> poanod
		{
			get
			{
				return items;
			}
		}

		IEnumerable<tomixv> tomisv.poanoe
		{
			get
			{
				return poanod;
			}
		}

		/// <summary>
		/// Passing a null codec defers the codec choice to the first parse.
		/// </summary>
		public tomivz(tomitd factory)
			: this(factory, null)
		{
		}

		public tomivz(tomitd factory, tomixl codec)
		{
			this.factory = factory;
			textCodec = codec;
			items = new List<tomixv>();
			poanoc = tomivv.wbnlqt;
		}

		/// <summary>
		/// items is swapped only after Parse completes, so a failed parse leaves the previous list
		/// in place; tomiqw errors pass through unchanged and any other exception is wrapped by
		/// tomixo.tqklyt.fmitss.
		/// </summary>
		public void msnyha(string commentUtf8)
		{
			string text = commentUtf8 ?? throw new ArgumentNullException("commentUtf8");
			List<tomixv> list = new List<tomixv>();
			try
			{
				Parse(list, text);
				items = list;
			}
			catch (Exception ex)
			{
				if (ex is tomiqw)
				{
					throw;
				}
				throw tomixo.tqklyt.fmitss(ex);
			}
		}

		private void Parse(List<tomixv> target, string comment)
		{
			string preamble = Normalize(comment);
			Decode(target, preamble);
		}

		/// <summary>
		/// The codec is picked by testing the stripped text with tomixj.htbqyc first, then the
		/// unstripped comment with tomixi.cfobsu; if both checks fail the comment is rejected as
		/// invalid data.
		/// </summary>
		private string Normalize(string comment)
		{
			char separator = (char)tomokh.bfpxhg(97);
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = 0; i < comment.Length; i++)
			{
				char c = comment[i];
				if (c == separator)
				{
					continue;
				}
				if (!char.IsControl(c))
				{
					stringBuilder.Append(c);
				}
			}
			string text = stringBuilder.ToString();
			if (textCodec == null)
			{
				if (tomixj.htbqyc(text))
				{
					textCodec = new tomixj();
				}
				else
				{
					if (!tomixi.cfobsu(comment))
					{
						throw new tomiqw(tomiya.InvalidData);
					}
					textCodec = new tomixi();
				}
			}
			// A codec that accepts the separator character gets the comment back exactly as given,
			// control characters included.
			if (textCodec.xusffa(separator))
			{
				return comment;
			}
			return text;
		}

		/// <summary>
		/// Each item is constructed with the text this method receives, which is the string
		/// returned by Normalize.
		/// </summary>
		private void Decode(IList<tomixv> target, string text)
		{
			byte[] array = textCodec.xusfey(text);
			// The decoded data must hold at least one byte beyond the key; with a key length of 4,
			// a 4-byte result is rejected.
			if (array.Length <= poanoc)
			{
				throw new tomiqw(tomiya.InvalidData);
			}
			// The key is copied out to a separate array and cjsfog is applied to the bytes after
			// it; with key length 4 and 20 bytes, bytes 4 to 19 are processed.
			if (poanoc > 0)
			{
				byte[] key = new byte[poanoc];
				Array.Copy(array, key, poanoc);
				tomiwp.cjsfog(array, key, poanoc, array.Length - poanoc);
			}
			using (tomiyn reader = new tomiyn(new MemoryStream(array)))
			{
				// Moves the reader past the key so that the first record code is read from the
				// first byte after it.
				reader.qvvfhy(poanoc);
				tomivv item = new tomivv(text);
				// pending is true at the start, so records that come before any header record fill
				// the initial item, and that item is added after the first record; if the first
				// code is 0 nothing is added.
				bool pending = true;
				bool last = false;
				int recordType = (int)reader.qvvfhw(4L);
				while (recordType != 0)
				{
					switch (recordType)
					{
					case 1:
						item = new tomivv(text);
						ReadItemHeader(item, reader);
						pending = true;
						break;
					case 2:
						ReadSimpleReference(item, reader);
						break;
					case 3:
						ReadShortInfo(item, reader);
						break;
					case 4:
						ReadProperties(item, reader);
						break;
					case 5:
						ReadTag(item, reader);
						break;
					case 6:
						ReadAttachment(item, reader);
						break;
					case 7:
						ReadTextEntry(item, reader);
						break;
					case 8:
						ReadField(item, reader);
						break;
					case 9:
						item = new tomivv(text);
						ReadPageItem(item, reader);
						pending = true;
						last = true;
						break;
					case 10:
						ReadInfo(item, reader);
						break;
					case 11:
						ReadWidget(item, reader);
						break;
					case 12:
						ReadReference(item, reader);
						break;
					case 13:
						ReadFilter(item, reader);
						break;
					case 14:
						item = new tomivv(text);
						ReadExtendedItemHeader(item, reader);
						pending = true;
						break;
					default:
						throw new tomiqw(tomiya.InvalidData);
					}
					// An item is added to the list once, when it starts; later records change that
					// same object after it has been added.
					if (pending)
					{
						target.Add(item);
						pending = false;
					}
					// A page item (code 9) is the final record, so reading stops without looking
					// for a terminating 0.
					if (last)
					{
						break;
					}
					recordType = (int)reader.qvvfhw(4L);
				}
				// headerBytes covers the decoded bytes from the end of the key to the trailer;
				// with key length 4 and the trailer at offset 30, it holds 26 bytes copied from
				// index 4.
				int headerLength = ReadTrailer(item, reader) - poanoc;
				headerBytes = new byte[headerLength];
				Array.Copy(array, poanoc, headerBytes, 0, headerLength);
			}
		}

		/// <summary>
		/// Each optional value follows only when its bit is set, and values come in bit order; the
		/// width passed to qvvfhw equals the number of flag bits tested.
		/// </summary>
		private void ReadItemHeader(tomivv item, tomiyn reader)
		{
			int num = (int)reader.qvvfhw(4L);
			if (HasFlag(num, 0))
			{
				item.whprrd = reader.qvvfic();
			}
			if (HasFlag(num, 1))
			{
				item.whprrf = reader.qvvfie();
			}
			if (HasFlag(num, 2))
			{
				item.whprrg = reader.qvvfie();
			}
			if (HasFlag(num, 3))
			{
				item.whprre = reader.qvvfic();
			}
		}

		/// <summary>
		/// Same layout as ReadItemHeader, with one more flag bit (bit 4) for whprrh.
		/// </summary>
		private void ReadExtendedItemHeader(tomivv item, tomiyn reader)
		{
			int num = (int)reader.qvvfhw(5L);
			if (HasFlag(num, 0))
			{
				item.whprrd = reader.qvvfic();
			}
			if (HasFlag(num, 1))
			{
				item.whprrf = reader.qvvfie();
			}
			if (HasFlag(num, 2))
			{
				item.whprrg = reader.qvvfie();
			}
			if (HasFlag(num, 3))
			{
				item.whprre = reader.qvvfic();
			}
			if (HasFlag(num, 4))
			{
				item.whprrh = reader.qvvfie();
			}
		}

		private void ReadPageItem(tomivv item, tomiyn reader)
		{
			int num = (int)reader.qvvfhw(4L);
			// The value is read with qvvfif and stored as its string form.
			if (HasFlag(num, 0))
			{
				item.whprrd = reader.qvvfif().ToString();
			}
			if (HasFlag(num, 1))
			{
				item.whprrg = reader.qvvfid();
			}
			tomivp pageField = new tomivp();
			if (HasFlag(num, 2))
			{
				pageField.jbnart = (int)reader.qvvfif();
			}
			// The page field is added only when bit 2 supplied its value; otherwise the unused
			// tomivp is dropped.
			if (HasFlag(num, 2))
			{
				item.whprro.Add(pageField);
			}
			if (HasFlag(num, 3))
			{
				item.whprre = reader.qvvfic();
			}
		}

		/// <summary>
		/// Four strings are always read in a fixed order with no flag mask, and the reference is
		/// kept only if its string form is non-empty.
		/// </summary>
		private void ReadSimpleReference(tomivv item, tomiyn reader)
		{
			string text = reader.qvvfic();
			string second = reader.qvvfic();
			tomiye reference = new tomiye(text, second)
			{
				vnamxn = reader.qvvfic(),
				vnamxp = reader.qvvfic()
			};
			string text2 = reference.ToString();
			if (!string.IsNullOrEmpty(text2))
			{
				item.whprrk.Add(text2);
			}
		}

		/// <summary>
		/// The first string is always present; the other three follow only when their flag bits are
		/// set.
		/// </summary>
		private void ReadReference(tomivv item, tomiyn reader)
		{
			int num = (int)reader.qvvfhw(3L);
			tomiye reference = new tomiye(reader.qvvfic());
			if (HasFlag(num, 0))
			{
				reference.vnamxo = reader.qvvfic();
			}
			if (HasFlag(num, 1))
			{
				reference.vnamxn = reader.qvvfic();
			}
			if (HasFlag(num, 2))
			{
				reference.vnamxp = reader.qvvfic();
			}
			string text = reference.ToString();
			if (!string.IsNullOrEmpty(text))
			{
				item.whprrk.Add(text);
			}
		}

		private void ReadShortInfo(tomivv item, tomiyn reader)
		{
			int num = (int)reader.qvvfhw(4L);
			tomixx info = new tomixx();
			if (HasFlag(num, 0))
			{
				info.lneklm = reader.qvvfic();
			}
			if (HasFlag(num, 1))
			{
				info.Name = reader.qvvfic();
			}
			if (HasFlag(num, 2))
			{
				info.lneklp = reader.qvvfic();
			}
			if (HasFlag(num, 3))
			{
				info.lnekln = reader.qvvfic();
			}
			item.whprri = info;
		}

		/// <summary>
		/// Extends ReadShortInfo with two more flag bits, the last of which carries a byte block.
		/// </summary>
		private void ReadInfo(tomivv item, tomiyn reader)
		{
			int num = (int)reader.qvvfhw(6L);
			tomixx info = new tomixx();
			if (HasFlag(num, 0))
			{
				info.lneklm = reader.qvvfic();
			}
			if (HasFlag(num, 1))
			{
				info.Name = reader.qvvfic();
			}
			if (HasFlag(num, 2))
			{
				info.lneklp = reader.qvvfic();
			}
			if (HasFlag(num, 3))
			{
				info.lnekln = reader.qvvfic();
			}
			if (HasFlag(num, 4))
			{
				info.lneklo = reader.qvvfic();
			}
			if (HasFlag(num, 5))
			{
				info.lneklq = reader.qvvfig();
			}
			item.whprri = info;
		}

		private void ReadProperties(tomivv item, tomiyn reader)
		{
			int num = (int)reader.qvvfhw(6L);
			tomiyb properties = new tomiyb();
			if (HasFlag(num, 0))
			{
				properties.wyngjn = reader.qvvfic();
			}
			if (HasFlag(num, 1))
			{
				properties.Name = reader.qvvfic();
			}
			if (HasFlag(num, 2))
			{
				properties.wyngjo = reader.qvvfic();
			}
			if (HasFlag(num, 3))
			{
				properties.wyngjp = reader.qvvfic();
			}
			if (HasFlag(num, 4))
			{
				properties.wyngjq = reader.qvvfic();
			}
			if (HasFlag(num, 5))
			{
				properties.wyngjr = reader.qvvfic();
			}
			item.whprrj = properties;
		}

		/// <summary>
		/// Empty or null tags are discarded, but the string is still consumed from the reader.
		/// </summary>
		private void ReadTag(tomivv item, tomiyn reader)
		{
			string text = reader.qvvfic();
			if (!string.IsNullOrEmpty(text))
			{
				item.whprrl.Add(text);
			}
		}

		/// <summary>
		/// Description defaults to null and name to empty. The content block is always read, but it
		/// is turned into UTF-8 text only when a factory exists, so without one rkbqnq ends up
		/// null.
		/// </summary>
		private void ReadAttachment(tomivv item, tomiyn reader)
		{
			int num = (int)reader.qvvfhw(2L);
			string description = null;
			if (HasFlag(num, 0))
			{
				description = reader.qvvfic();
			}
			string name = string.Empty;
			if (HasFlag(num, 1))
			{
				name = reader.qvvfic();
			}
			byte[] content = reader.qvvfig();
			string text = null;
			if (factory != null)
			{
				text = System.Text.Encoding.UTF8.GetString(content, 0, content.Length);
			}
			tomixq attachment = ((factory == null) ? new tomixq(name) : factory.xnyqcg(name));
			attachment.rkbqnq = text;
			attachment.rkbqnp = description;
			item.whprrn.Add(attachment);
		}

		/// <summary>
		/// The keyword is always read before the optional values, because it is needed to build the
		/// entry.
		/// </summary>
		private void ReadTextEntry(tomivv item, tomiyn reader)
		{
			int num = (int)reader.qvvfhw(5L);
			string keyword = reader.qvvfic();
			tomixp entry = null;
			entry = ((factory != null) ? factory.xnyqcf(keyword) : new tomixp(keyword));
			if (HasFlag(num, 0))
			{
				entry.rkbqnp = reader.qvvfic();
			}
			if (HasFlag(num, 1))
			{
				entry.moggfn = reader.qvvfie();
			}
			if (HasFlag(num, 2))
			{
				entry.jumjbg = reader.qvvfic();
			}
			if (HasFlag(num, 3))
			{
				entry.jumjbi = reader.qvvfig();
			}
			if (HasFlag(num, 4))
			{
				entry.jumjbh = reader.qvvfig();
			}
			item.whprrm.Add(entry);
		}

		/// <summary>
		/// Field kind codes 1 to 7 select a reader; any other value adds nothing and reads nothing
		/// beyond the code itself.
		/// </summary>
		private void ReadField(tomivv item, tomiyn reader)
		{
			int num = (int)reader.qvvfhw(3L);
			tomivk field = null;
			switch (num)
			{
			case 1:
				field = ReadTextField(reader);
				break;
			case 2:
				field = ReadChoiceField(reader);
				break;
			case 3:
				field = ReadBinaryField(reader);
				break;
			case 4:
				field = ReadNumericField(reader);
				break;
			case 5:
				field = ReadSwitchField(reader);
				break;
			case 6:
				field = ReadShadeField(reader);
				break;
			case 7:
				field = ReadObjectField(reader);
				break;
			}
			if (field != null)
			{
				item.whprro.Add(field);
			}
		}

		private void ReadWidget(tomivv item, tomiyn reader)
		{
			int num = (int)reader.qvvfhw(3L);
			tomivk field = null;
			switch (num)
			{
			case 1:
				field = ReadTextField(reader);
				break;
			case 2:
				field = ReadChoiceField(reader);
				break;
			case 3:
				field = ReadBinaryField(reader);
				break;
			case 4:
				field = ReadNumericField(reader);
				break;
			case 5:
				field = ReadSwitchField(reader);
				break;
			case 6:
				field = ReadShadeField(reader);
				break;
			case 7:
				field = ReadObjectField(reader);
				break;
			}
			if (field != null)
			{
				item.whprro.Add(field);
			}
		}

		private tomivk ReadTextField(tomiyn reader)
		{
			tomivm field = new tomivm();
			int num = (int)reader.qvvfhw(3L);
			if (HasFlag(num, 0))
			{
				ReadFieldCommon(reader, field);
			}
			if (HasFlag(num, 1))
			{
				field.jkngdv = reader.qvvfic();
			}
			if (HasFlag(num, 2))
			{
				field.jkngdw = reader.qvvfic();
			}
			return field;
		}

		private tomivk ReadChoiceField(tomiyn reader)
		{
			tomivn field = new tomivn();
			int num = (int)reader.qvvfhw(3L);
			if (HasFlag(num, 0))
			{
				ReadFieldCommon(reader, field);
			}
			if (HasFlag(num, 1))
			{
				field.aslquq = reader.qvvfic();
			}
			if (HasFlag(num, 2))
			{
				field.aslqur = reader.qvvfic();
			}
			return field;
		}

		private tomivk ReadBinaryField(tomiyn reader)
		{
			tomivo field = new tomivo();
			int num = (int)reader.qvvfhw(3L);
			if (HasFlag(num, 0))
			{
				ReadFieldCommon(reader, field);
			}
			if (HasFlag(num, 1))
			{
				field.poovrv = reader.qvvfic();
			}
			if (HasFlag(num, 2))
			{
				field.poovrw = reader.qvvfig();
			}
			return field;
		}

		private tomivk ReadNumericField(tomiyn reader)
		{
			tomivp field = new tomivp();
			int num = (int)reader.qvvfhw(6L);
			if (HasFlag(num, 0))
			{
				ReadFieldCommon(reader, field);
			}
			if (HasFlag(num, 1))
			{
				field.jbnart = (int)reader.qvvfif();
			}
			if (HasFlag(num, 2))
			{
				field.jbnarv = (int)reader.qvvfif();
			}
			if (HasFlag(num, 3))
			{
				field.jbnaru = (int)reader.qvvfif();
			}
			if (HasFlag(num, 4))
			{
				field.jbnarx = TimeSpan.FromTicks(reader.qvvfia());
			}
			if (HasFlag(num, 5))
			{
				field.jbnary = reader.qvvfic();
			}
			return field;
		}

		private tomivk ReadSwitchField(tomiyn reader)
		{
			tomivq field = new tomivq();
			int num = (int)reader.qvvfhw(3L);
			if (HasFlag(num, 0))
			{
				ReadFieldCommon(reader, field);
			}
			if (HasFlag(num, 1))
			{
				// The flag value is stored as the text "On" for true and "Off" for false.
				field.tnwoes = (reader.qvvfhv() ? "On" : "Off");
			}
			if (HasFlag(num, 2))
			{
				field.tnwoeu = reader.qvvfhv();
			}
			return field;
		}

		private tomivk ReadShadeField(tomiyn reader)
		{
			tomivq field = new tomivq();
			int num = (int)reader.qvvfhw(4L);
			if (HasFlag(num, 0))
			{
				ReadFieldCommon(reader, field);
			}
			if (HasFlag(num, 1))
			{
				// Here the value is stored as "White" for true and "Black" for false, and bit 3
				// adds a string that switch fields lack.
				field.tnwoes = (reader.qvvfhv() ? "White" : "Black");
			}
			if (HasFlag(num, 2))
			{
				field.tnwoeu = reader.qvvfhv();
			}
			if (HasFlag(num, 3))
			{
				field.tnwoet = reader.qvvfic();
			}
			return field;
		}

		/// <summary>
		/// The type name must be non-empty and the factory must resolve it. For stream-capable
		/// fields, a length-prefixed block follows, and it is consumed only when its length is
		/// positive.
		/// </summary>
		private tomivk ReadObjectField(tomiyn reader)
		{
			string dest = reader.qvvfic();
			if (dest.Length == 0)
			{
				throw new tomiqw(tomiya.MissingObjectType);
			}
			tomivk field = factory.yrjxsc(dest);
			if (field == null)
			{
				throw new tomiqw(string.Format("Encountered undefined PDF object of type {0}", dest));
			}
			tomixw streamField = field as tomixw;
			if (streamField == null)
			{
				return field;
			}
			int length = reader.qvvfhz();
			if (length > 0)
			{
				// qvvfhu runs before the block is read, matching the order used in LoadFilterData
				// and ReadTrailer.
				reader.qvvfhu();
				byte[] buffer = reader.qvvfhy(length);
				using (BinaryReader binaryReader = new BinaryReader(new MemoryStream(buffer)))
				{
					streamField.xipwuj(binaryReader);
				}
			}
			return field;
		}

		/// <summary>
		/// Bit 1 carries a value that is read only to move past it, so the values after it line up.
		/// </summary>
		private void ReadFieldCommon(tomiyn reader, tomivk field)
		{
			int num = (int)reader.qvvfhw(3L);
			if (HasFlag(num, 0))
			{
				field.rkbqnp = reader.qvvfic();
			}
			if (HasFlag(num, 1))
			{
				reader.qvvfhv();
			}
			if (HasFlag(num, 2))
			{
				field.moggfn = reader.qvvfie();
			}
		}

		/// <summary>
		/// The stored filter is reused only when its xwfwsz equals the name read; otherwise a new
		/// one comes from the factory, and a name the factory cannot resolve raises
		/// NotSupportedException.
		/// </summary>
		private void ReadFilter(tomivv item, tomiyn reader)
		{
			string text = reader.qvvfic();
			tomitf current = poannx;
			if (current != null && current.xwfwsz != text)
			{
				current = null;
			}
			if (current == null)
			{
				current = CreateFilter(text);
			}
			if (current == null)
			{
				throw new NotSupportedException(string.Format("Encountered XRef stream with unsupported filter {0}", text));
			}
			LoadFilterData(current, reader);
			filter = current;
		}

		/// <summary>
		/// Filters that are not tomixw read no extra data, and an empty data block returns before
		/// qvvfhu is called.
		/// </summary>
		private static void LoadFilterData(tomitf target, tomiyn reader)
		{
			tomixw streamFilter = target as tomixw;
			if (streamFilter == null)
			{
				return;
			}
			byte[] array = reader.qvvfig();
			if (array.Length == 0)
			{
				return;
			}
			reader.qvvfhu();
			using (BinaryReader binaryReader = new BinaryReader(new MemoryStream(array)))
			{
				streamFilter.xipwuj(binaryReader);
			}
		}

		private tomitf CreateFilter(string name)
		{
			if (factory == null)
			{
				return null;
			}
			return factory.ogsjjm(name);
		}

		/// <summary>
		/// The position is taken after qvvfhu and before the trailer block is read, so Decode can
		/// use it as the end of headerBytes.
		/// </summary>
		private int ReadTrailer(tomivv item, tomiyn reader)
		{
			reader.qvvfhu();
			int result = (int)reader.grmtlu.Position;
			trailerBytes = reader.qvvfig();
			return result;
		}

		/// <summary>
		/// Tests a single bit; flags 5 (binary 101) report bits 0 and 2 as set and bit 1 as clear.
		/// </summary>
		private static bool HasFlag(int flags, int bit)
		{
			return (flags & (1 << bit)) > 0;
		}
	}
}
