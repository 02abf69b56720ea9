/*
 * Parses PDF-style objects from a token reader (sucbuy) for the owning document (sucbux), using
 * sucbuz as a value stack shared by the nested array and dictionary parsers. Loading starts in
 * zie: it finds the last occurrence of a marker near the end of the data, reads a start offset,
 * then reads each cross-reference section and trailer through rthqcg(rtmadf), following an integer
 * trailer entry back to earlier sections until it is zero. Single objects are read by the
 * four-argument rthqcf, which seeks with zig, checks the header and dispatches on the token kind.
 * Nested lookups save and restore the reader position (and sieaas) so that the outer parse can
 * continue.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Reader desde stream.
	/// </summary>
	internal sealed partial class rtmabd
	{
		#region Fields
		/// <summary>
		/// Owning document: source of the cross-reference table (kdfoke), the trailer slot and the
		/// parent passed to every new object.
		/// </summary>
		private readonly rtlzzd sucbux;
		/// <summary>
		/// Token reader: its position (sieaar), current token text (sieaaq) and integer value
		/// (sieaat) are read after each bvfwrs call.
		/// </summary>
		private readonly rtmabc sucbuy;
		/// <summary>
		/// Value stack: array and dictionary parsing push onto it and then remove their own slice,
		/// so nested parses leave outer items untouched.
		/// </summary>
		private readonly rtmabk sucbuz;
		#endregion Fields

		#region Constructors
		/// <summary>
		/// Reuses the document's own reader, so reads through this instance move that shared
		/// reader's position.
		/// </summary>
		public rtmabd(rtlzzd document)
		{
			sucbux = document;
			sucbuy = document.kdfokf;
			sucbuz = new rtmabk();
		}

		/// <summary>
		/// Reads from the given stream with a fresh reader but still records objects against the
		/// given document.
		/// </summary>
		public rtmabd(rtlzzd document, Stream stream)
		{
			sucbux = document;
			sucbuy = new rtmabc(stream);
			sucbuz = new rtmabk();
		}
		#endregion Constructors

		#region Static

		/// <summary>
		/// Parses a PDF date string, or any invariant date string.
		/// </summary>
		internal static System.DateTime rthqcf(string text, System.DateTime defaultReturn)
		{
			// Any exception thrown in the try block, such as a bad substring, a non-numeric field
			// or an out-of-range component, is swallowed, and defaultReturn comes back unchanged.
			System.DateTime result = defaultReturn;
			try
			{
				//This only parses strings that use the time format "D:YYYYMMDDHHmmSSOHH'mm'"
				//where the time and the offset are optional.
				if (text.StartsWith("D:"))
				{
					var length = text.Length;
					var year = 0;
					var month = 0;
					var day = 0;
					var hour = 0;
					var minute = 0;
					var second = 0;
					var ltrP1 = (char)rtmaky.gyximn(58);
					var z1 = 0;
					var z2 = 0;

					// Ten characters are the "D:" prefix plus the year at indices 2-5, the month
					// at 6-7 and the day at 8-9; shorter strings keep year 0, which the DateTime
					// constructor rejects, so the default is returned.
					if (length >= 10)
					{
						year = int.Parse(text.Substring(2, 4));
						month = int.Parse(text.Substring(6, 2));
						day = int.Parse(text.Substring(8, 2));
						// Sixteen or more characters add hour, minute and second at indices 10-11,
						// 12-13 and 14-15.
						if (length >= 16)
						{
							hour = int.Parse(text.Substring(10, 2));
							minute = int.Parse(text.Substring(12, 2));
							second = int.Parse(text.Substring(14, 2));
							if ((ltrP1 = text[16]) != rtmaky.gyximn(58) && length >= rtmaky.gyximn(74))
							{
								z1 = int.Parse(text.Substring(17, 2));
								z2 = int.Parse(text.Substring(20, 2));
							}
						}
					}

					// Only the month is clamped to 1..12; an invalid day or hour still throws and
					// yields the default.
					month = Math.Min(Math.Max(month, 1), 12);
					result = new System.DateTime(year, month, day, hour, minute, second);

					// The offset character read at index 16 picks the direction: one marker value
					// adds the hours and minutes and any other subtracts them.
					if (ltrP1 != rtmaky.gyximn(58))
					{
						var diff = new System.TimeSpan(z1, z2, 0);

						if (ltrP1 == rtmaky.gyximn(50))
						{
							result = result.Add(diff);
						}
						else
						{
							result = result.Subtract(diff);
						}
					}

					// Kind is set to UTC without further conversion, so the stored value is the
					// offset-adjusted wall time.
					result = System.DateTime.SpecifyKind(result, System.DateTimeKind.Utc);
				}
				else
				{
					// Strings without the prefix go to the framework parser with invariant
					// culture, so the result does not depend on the machine's locale.
					result = System.DateTime.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
				}
			}
			catch (System.Exception)
			{
			}
			return result;
		}

		/// <summary>
		/// Reads the object for id from the document's own reader, leaving references unresolved
		/// and expecting the object header at the seek position.
		/// </summary>
		public static rtlzzu rthqcf(rtlzzd document, rtlzzv id)
		{
			if (document == null)
			{
				throw new ArgumentNullException(rtmakz.ynaqsc("", 58906));
			}
			return new rtmabd(document).rthqcf(null, id, false, false);
		}

		#endregion Static

		#region Properties
		public int ctjyhi
		{
			get
			{
				return sucbuy.sieaas;
			}
		}
		#endregion Properties

		#region Methods
		/// <summary>
		/// Checks that the header at position names the expected object; the reader position is
		/// restored in finally whatever the outcome. A wrong trailing token is only reported
		/// through fgnmkv, and a mismatched number or generation returns false. rtmabi is rethrown,
		/// and other exceptions go to fgnmku, after which the method returns true.
		/// </summary>
		private bool rthqcf(int position, int objectNumber, int generation, out int foundNumber, out int foundGeneration)
		{
			int savedPosition = sucbuy.sieaar;
			foundNumber = -1;
			foundGeneration = -1;
			try
			{
				sucbuy.sieaar = position;
				foundNumber = this.rthqcf();
				foundGeneration = this.rthqcf();
				if (sucbuy.bvfwrs() != rtmaky.gyximn(83))
				{
					rtmakl.fgnmkv(string.Format(rtmakz.ynaqsc("", 58721), objectNumber, generation, position));
				}
				if (objectNumber != foundNumber || generation != foundGeneration)
				{
					return false;
				}
			}
			catch (rtmabi)
			{
				throw;
			}
			catch (Exception ex)
			{
				rtmakl.fgnmku(string.Format(rtmakz.ynaqsc("", 58721), objectNumber, generation, position), ex);
			}
			finally
			{
				sucbuy.sieaar = savedPosition;
			}
			return true;
		}

		/// <summary>
		/// Resolves a stream's length entry. A direct integer object is converted at once; an
		/// indirect one is read with the reader state saved and restored, taken as 0 unless the
		/// result is an rtlzzi, and then written back as a direct integer so later calls take the
		/// fast path. A missing entry or any other type throws InvalidOperationException.
		/// </summary>
		private int rthqcf(rtlzzc streamObject)
		{
			if (streamObject.hbjibu[rtmakz.ynaqsc("", 58834)] != null)
			{
				throw new NotSupportedException(rtmakz.ynaqsc("", 58198));
			}
			rtlzzj lengthObject = streamObject.hbjibu[rtmakz.ynaqsc("", 60770)];
			if (lengthObject is rtlzzh)
			{
				return Convert.ToInt32(lengthObject);
			}
			rtmaee reference = lengthObject as rtmaee;
			if (reference == null)
			{
				throw new InvalidOperationException(rtmakz.ynaqsc("", 63206));
			}
			bdxaqz state = zid();
			rtlzzi resolved = this.rthqcf(null, reference.dcgwad, false, false) as rtlzzi;
			this.rthqcf(state);
			int length = resolved != null ? resolved.rfqloi : 0;
			streamObject.hbjibu[rtmakz.ynaqsc("", 60770)] = new rtlzzh(length);
			return length;
		}

		/// <summary>
		/// Pushes parsed values onto sucbuz until endToken appears. An unrecognised token skips
		/// ahead to endToken and returns, and running out of tokens is reported through fgnmkv.
		/// </summary>
		private void rthqcf(int endToken)
		{
			int token;
			while ((token = rthqcg()) != rtmaky.gyximn(87))
			{
				if (token == endToken)
				{
					return;
				}
				switch (token)
				{
					case 1:
						break;
					case 2:
						sucbuz.ttiqvt(rtlzzp.kdfokr);
						break;
					case 3:
						sucbuz.ttiqvt(new rtlzzh(sucbuy.sieaat));
						break;
					case 4:
						sucbuz.ttiqvt(new rtmaag(sucbuy.sieaaq));
						break;
					case 5:
						sucbuz.ttiqvt(new rtmaaa(sucbuy.sieaaq));
						break;
					case 6:
						sucbuz.ttiqvt(new rtlzyx(sucbuy.sieaaq));
						break;
					case 7:
						sucbuz.ttiqvt(new rtmaae(sucbuy.sieaaq, 0));
						break;
					case 8:
						sucbuz.ttiqvt(new rtmaae(sucbuy.sieaaq, rtmaky.gyximn(66)));
						break;
					case 9:
						sucbuz.ttiqvt(new rtmaae(sucbuy.sieaaq, rtmaky.gyximn(32)));
						break;
					case 10:
						sucbuz.ttiqvt(new rtmaae(sucbuy.sieaaq, rtmaky.gyximn(11)));
						break;
					case 11:
						sucbuz.ttiqvt(new rtlzzm(sucbuy.sieaaq));
						break;
					case 13:
						throw new NotSupportedException();
					case 15:
						{
							rtlzyw array = new rtlzyw(sucbux);
							this.rthqcf(array, false);
							sucbuz.ttiqvt(array);
							break;
						}
					case 17:
						{
							rtlzzc dictionary = new rtlzzc(sucbux);
							this.rthqcf(dictionary, false);
							sucbuz.ttiqvt(dictionary);
							break;
						}
					case 21:
						{
							// Builds a reference from two integers obtained from sucbuz and looks
							// it up in the document's table.
							int objectNumber = sucbuz.ttiqvt(rtmaky.gyximn(28));
							int generation = sucbuz.ttiqvt(-1);
							rtlzzv id = new rtlzzv(objectNumber, generation);
							rtmaee entry = sucbux.kdfoke[id];
							if (entry == null)
							{
								// An unknown id becomes a placeholder entry at offset 0 only when
								// the table's mclbyu flag is set; otherwise it becomes the same
								// value that token 2 pushes.
								if (sucbux.kdfoke.mclbyu)
								{
									entry = new rtmaee(id, 0);
									sucbuz.ttiqvt(entry, 2);
								}
								else
								{
									sucbuz.ttiqvt(rtlzzp.kdfokr, 2);
								}
							}
							else
							{
								sucbuz.ttiqvt(entry, 2);
							}
							break;
						}
					default:
						rthqcg(endToken);
						return;
				}
			}
			rtmakl.fgnmkv(rtmakz.ynaqsc("", 61574));
		}

		private int rthqcf()
		{
			return this.rthqcf(false);
		}

		/// <summary>
		/// Returns an integer token's value directly. For one other token kind it reads an object
		/// header and the integer that follows it, checks for token 20, and rewinds the reader to
		/// just after the first token. Any other token is reported and gives 0. The flag argument
		/// is not read.
		/// </summary>
		private int rthqcf(bool flag)
		{
			int token = sucbuy.bvfwrs();
			if (token == 3)
			{
				return sucbuy.sieaat;
			}
			if (token != rtmaky.gyximn(84))
			{
				rtmakl.fgnmku(sucbuy.sieaaq);
				return 0;
			}
			int savedPosition = sucbuy.sieaar;
			this.rthqcf((rtlzzu)null);
			int value = this.rthqcf();
			zia(20);
			sucbuy.sieaar = savedPosition;
			return value;
		}

		/// <summary>
		/// Reads one token and returns its text, reporting the text through fgnmku when the token
		/// kind is not the expected one.
		/// </summary>
		private string zic()
		{
			string text;
			int token = this.rthqcf(out text);
			if (token != rtmaky.gyximn(4))
			{
				rtmakl.fgnmku(text);
			}
			return text;
		}

		/// <summary>
		/// Consumes an object header (number, generation, keyword token) and stamps the numbers on
		/// target when one is given.
		/// </summary>
		private void rthqcf(rtlzzu target)
		{
			int objectNumber = this.rthqcf();
			int generation = this.rthqcf();
			zia(rtmaky.gyximn(83));
			if (target != null)
			{
				target.onfetn(objectNumber, generation);
			}
		}

		/// <summary>
		/// Reads exactly the resolved length in bytes as the stream body, replaces the object's
		/// dictionary member with the stream wrapper, expects token 14 and consumes one further
		/// token.
		/// </summary>
		private void zhz(rtlzzc streamObject)
		{
			int length = this.rthqcf(streamObject);
			var stream = new rtlzzc.greqfx(sucbuy.bvfwrn(length), streamObject);
			streamObject.hbjibu = stream;
			zia(14);
			rthqcg();
		}

		/// <summary>
		/// The token kind is returned even when the text does not match; the mismatch is only
		/// reported.
		/// </summary>
		private int rthqcf(string expected)
		{
			int token = sucbuy.bvfwrs();
			if (expected != sucbuy.sieaaq)
			{
				rtmakl.fgnmku(sucbuy.sieaaq);
			}
			return token;
		}

		/// <summary>
		/// Parses a cross-reference stream whose object number is the integer just read. The
		/// dictionary and body are read first, the stream is registered in the table, and then each
		/// fixed-width binary row is decoded with the three widths from the widths array. Without
		/// an index array there is one section starting at 0 with the size entry as its count; with
		/// one, each pair of numbers is a (start, count) section. Only the counts are used, and
		/// rows are consumed in order across all sections.
		/// </summary>
		private rtmaen rthqcf(rtmadf table)
		{
			int objectNumber = sucbuy.sieaat;
			int generation = this.rthqcf();
			zia(rtmaky.gyximn(83));
			rtlzzv id = new rtlzzv(objectNumber, generation);
			zia(17);
			rtmade xrefStream = new rtmade(sucbux);
			this.rthqcf((rtlzzc)xrefStream, false);
			zia(rtmaky.gyximn(80));
			zhz(xrefStream);
			rtmaee entry = new rtmaee((rtlzzu)xrefStream);
			entry.dcgwad = id;
			entry.dcgwad = xrefStream;
			table.ibnvpe(entry);
			rtlzyw index = xrefStream.hbjibu.zgq(rtmakz.ynaqsc("", 59388)) as rtlzyw;
			rtlzyw widths = (rtlzyw)xrefStream.hbjibu.zgq(rtmakz.ynaqsc("", 58188));
			byte[] data = xrefStream.hbjibu.qhbbcv;
			int size = xrefStream.hbjibu.zgj(rtmakz.ynaqsc("", 62439));
			xrefStream.hbjibu.zgj(rtmakz.ynaqsc("", 58057));

			int sectionCount;
			int[][] sections;
			if (index == null)
			{
				sectionCount = 1;
				sections = new int[sectionCount][];
				sections[0] = new int[2];
				sections[0][1] = size;
			}
			else
			{
				sectionCount = index.oshxbs.Count / 2;
				sections = new int[sectionCount][];
				for (int p = 0; p < sectionCount; p++)
				{
					sections[p] = new int[] { index.oshxbs.zfy(2 * p), index.oshxbs.zfy(2 * p + 1) };
				}
			}

			int[] fieldWidths = new int[] { widths.oshxbs.zfy(0), widths.oshxbs.zfy(1), widths.oshxbs.zfy(2) };
			int rowLength = rtmabe.mbxhud(fieldWidths);
			// Rows are data length divided by row length, for example 40 bytes with a 4-byte row
			// give 10; missing data, a zero row length or any negative width gives 0 rows, and the
			// loops stop once rows run out even if the sections declare more.
			int rowCount = (data != null && rowLength > 0 && fieldWidths.All(w => w >= 0)) ? data.Length / rowLength : 0;
			int row = -1;
			for (int q = 0; q < sectionCount; q++)
			{
				int count = sections[q][1];
				for (int s = 0; s < count; s++)
				{
					if (row + 1 >= rowCount)
					{
						break;
					}
					row++;
					rtmade.bodvqq item = default(rtmade.bodvqq);
					item.pehtpz = rtmabe.mbxhud(data, row * rowLength, fieldWidths[0]);
					item.pehtqa = rtmabe.mbxhud(data, row * rowLength + fieldWidths[0], fieldWidths[1]);
					item.pehtqb = rtmabe.mbxhud(data, row * rowLength + fieldWidths[0] + fieldWidths[1], fieldWidths[2]);
					xrefStream.kdfomw.Add(item);
					// Type 1 entries give a byte offset; zib seeks there to read the real object
					// number and generation, which moves the reader and leaves it at that object
					// when the loop ends.
					if (item.pehtpz == 1)
					{
						int offset = (int)item.pehtqa;
						id = zib(offset);
						// An id already in the table is kept, so entries from sections read
						// earlier take precedence.
						if (!table.ibnvpe(id))
						{
							table.ibnvpe(new rtmaee(id, offset));
						}
					}
				}
			}
			return xrefStream;
		}

		/// <summary>
		/// Reads one cross-reference section. Tokens other than the one that opens a classic table
		/// return null, except an integer, which starts a cross-reference stream. In a classic
		/// table each subsection gives a start and a count, followed by offset, generation and a
		/// kind keyword per entry. Object 0 and entries whose kind differs from the one accepted
		/// string are skipped. The trailer token ends the section, and its dictionary is returned.
		/// </summary>
		private rtmaen rthqcg(rtmadf table)
		{
			int token = rthqcg();
			if (token != rtmaky.gyximn(85))
			{
				if (token == 3)
				{
					return this.rthqcf(table);
				}
				return null;
			}
			while (true)
			{
				token = rthqcg();
				if (token == 3)
				{
					int start = sucbuy.sieaat;
					int count = this.rthqcf();
					for (int number = start; number < start + count; number++)
					{
						int offset = this.rthqcf();
						int generation = this.rthqcf();
						zia(12);
						string kind = sucbuy.sieaaq;
						if (number != 0 && kind == rtmakz.ynaqsc("", 63010))
						{
							rtlzzv id = new rtlzzv(number, generation);
							if (!table.ibnvpe(id))
							{
								table.ibnvpe(new rtmaee(id, offset));
							}
						}
					}
				}
				else if (token == rtmaky.gyximn(74))
				{
					zia(17);
					rtmaen trailer = new rtmaen(sucbux);
					this.rthqcf((rtlzzc)trailer, false);
					return trailer;
				}
				else
				{
					rtmakl.fgnmku(sucbuy.sieaaq);
				}
			}
		}

		/// <summary>
		/// Restores both reader fields captured by zid; the pair must be restored together because
		/// nested reads change both.
		/// </summary>
		private void rthqcf(bdxaqz state)
		{
			sucbuy.sieaar = state.xongcg;
			sucbuy.sieaas = state.xongch;
		}

		private bdxaqz zid()
		{
			return new bdxaqz { xongcg = sucbuy.sieaar, xongch = sucbuy.sieaas };
		}

		private int rthqcg()
		{
			return sucbuy.bvfwrs();
		}

		private int rthqcf(out string text)
		{
			int token = sucbuy.bvfwrs();
			text = sucbuy.sieaaq;
			return token;
		}

		/// <summary>
		/// For the dictionary-end token, skipping is done by scanning raw characters for a fixed
		/// pattern instead of tokens; for any other end token, tokens are read until it or the end
		/// token appears.
		/// </summary>
		private int rthqcg(int endToken)
		{
			if (endToken == rtmaky.gyximn(73))
			{
				return this.rthqcf(rtmakz.ynaqsc("", 58781), endToken);
			}
			int token;
			do
			{
				token = rthqcg();
			}
			while (token != endToken && token != rtmaky.gyximn(87));
			return token;
		}

		/// <summary>
		/// Consumes characters until the whole pattern has been seen in a row, then consumes one
		/// more character and returns token; hitting the reader's terminal character returns the
		/// end token instead.
		/// </summary>
		private int rthqcf(string pattern, int token)
		{
			int length = pattern.Length;
			int matched = 0;
			char current;
			while ((current = sucbuy.bvfwrn(true)) != rtmaky.gyximn(164))
			{
				if (current != pattern[matched])
				{
					matched = 0;
					continue;
				}
				if (matched + 1 != length)
				{
					matched++;
					continue;
				}
				sucbuy.bvfwrn(true);
				return token;
			}
			return rtmaky.gyximn(87);
		}

		/// <summary>
		/// Returns object number index from the object stream named by streamId, throwing
		/// NotSupportedException when that stream is not in the table. A wrapper built from an
		/// already loaded dictionary is not stored back on the entry, so it is rebuilt on each
		/// call.
		/// </summary>
		internal rtmaee rthqcf(rtlzzv streamId, int index)
		{
			rtmaee entry;
			if (!sucbux.kdfoke.yjnjnq.TryGetValue(streamId, out entry))
			{
				throw new NotSupportedException(rtmakz.ynaqsc("", 60126));
			}
			if (entry.dcgwad == null)
			{
				entry.dcgwad = new rtmaec((rtlzzc)this.rthqcf(null, entry.dcgwad, false, false));
			}
			rtmaec objectStream = entry.dcgwad as rtmaec;
			if (objectStream == null)
			{
				objectStream = new rtmaec((rtlzzc)entry.dcgwad);
			}
			return objectStream.rfnfuv(index);
		}

		/// <summary>
		/// Parses an object at a raw position with the header skipped, keyed only by object number,
		/// and returns the result's oyjgvw member.
		/// </summary>
		internal rtmaee rthqcf(int objectNumber, int position)
		{
			rtlzzv id = new rtlzzv(objectNumber);
			sucbuy.sieaar = position;
			return this.rthqcf(null, id, false, true).oyjgvw;
		}

		/// <summary>
		/// Pairs the values pushed between the dictionary tokens into key/value entries. A pair is
		/// skipped if its key is not an rtlzzm or its value is null; with an odd count, the last
		/// key gets no value and is dropped. A repeated key keeps its last value. For example,
		/// items [k1, v1, k2] store only k1.
		/// </summary>
		internal rtlzzc rthqcf(rtlzzc dictionary, bool resolveReferences)
		{
			if (dictionary == null)
			{
				dictionary = new rtlzzc(sucbux);
			}
			int start = sucbuz.othayn;
			this.rthqcf(rtmaky.gyximn(73));
			int count = sucbuz.othayn - start;
			rtlzzj[] items = sucbuz.ttiqvt(start, count);
			sucbuz.zil(count);
			for (int i = 0; i < count; i += 2)
			{
				rtlzzj key = items.ElementAtOrDefault(i);
				rtlzzj value = items.ElementAtOrDefault(i + 1);
				if (!(key is rtlzzm) || value == null)
				{
					continue;
				}
				string name = key.ToString();
				if (resolveReferences && value is rtmaee)
				{
					value = this.rthqcf((rtmaee)value, true);
				}
				dictionary.hbjibu[name] = value;
			}
			return dictionary;
		}

		/// <summary>
		/// Loads every object held in the object stream named by streamId into the document's
		/// table, with the same lookup and wrapping as the indexed overload.
		/// </summary>
		internal void rthqcf(rtlzzv streamId)
		{
			rtmaee entry;
			if (!sucbux.kdfoke.yjnjnq.TryGetValue(streamId, out entry))
			{
				throw new NotSupportedException(rtmakz.ynaqsc("", 61717));
			}
			if (entry.dcgwad == null)
			{
				entry.dcgwad = new rtmaec((rtlzzc)this.rthqcf(null, entry.dcgwad, false, false));
			}
			rtmaec objectStream = entry.dcgwad as rtmaec;
			if (objectStream == null)
			{
				objectStream = new rtmaec((rtlzzc)entry.dcgwad);
			}
			objectStream.rfnfuv(sucbux.kdfoke);
		}

		/// <summary>
		/// Reads count pairs of integers as object number and position, adding offset to each
		/// position so that relative offsets become absolute.
		/// </summary>
		internal int[][] zif(int count, int offset)
		{
			int[][] result = new int[count][];
			for (int i = 0; i < count; i++)
			{
				int number = this.rthqcf();
				int position = this.rthqcf() + offset;
				result[i] = new int[] { number, position };
			}
			return result;
		}

		/// <summary>
		/// The marker is searched for first in a window at the end of the data, whose size depends
		/// on the total length, and then in the whole data. The reader is left at the match, or an
		/// exception is thrown when there is none.
		/// </summary>
		internal rtmaen zie()
		{
			int length = sucbuy.sieaaq;
			int found;
			if (length >= rtmaky.gyximn(1918))
			{
				found = sucbuy.bvfwrn(length - rtmaky.gyximn(1919), rtmaky.gyximn(1918)).LastIndexOf(rtmakz.ynaqsc("", 62893), StringComparison.Ordinal);
				sucbuy.sieaar = length - rtmaky.gyximn(1919) + found;
			}
			else
			{
				found = sucbuy.bvfwrn(length - rtmaky.gyximn(93), rtmaky.gyximn(92)).LastIndexOf(rtmakz.ynaqsc("", 62893), StringComparison.Ordinal);
				sucbuy.sieaar = length - rtmaky.gyximn(93) + found;
			}
			if (found == -1)
			{
				found = sucbuy.bvfwrn(0, length).LastIndexOf(rtmakz.ynaqsc("", 62893), StringComparison.Ordinal);
				sucbuy.sieaar = found;
			}
			if (found == -1)
			{
				throw new Exception(rtmakz.ynaqsc("", 58932));
			}
			zia(rtmaky.gyximn(86));
			// The integer after the keyword token is the offset of the newest cross-reference
			// section.
			sucbuy.sieaar = this.rthqcf();
			while (true)
			{
				rtmaen trailer = rthqcg(sucbux.kdfoke);
				// Only the first trailer read, which is the newest, becomes the document trailer;
				// older ones only give the next offset.
				if (sucbux.kdfokk == null)
				{
					sucbux.kdfokk = trailer;
				}
				int previous = trailer != null ? trailer.hbjibu.zgj(rtmakz.ynaqsc("", 59969)) : 0;
				// A zero or missing previous-section entry, or a section that yields no trailer,
				// ends the walk.
				if (previous == 0)
				{
					return sucbux.kdfokk;
				}
				sucbuy.sieaar = previous;
			}
		}

		/// <summary>
		/// Seeks to the table entry's offset for id. A negative offset leaves the reader where it
		/// is and returns the current position, which the object reader treats as "no object".
		/// </summary>
		public int zig(rtlzzv id)
		{
			int offset = sucbux.kdfoke[id].dcgwaf;
			if (offset < 0)
			{
				return sucbuy.sieaar;
			}
			sucbuy.sieaar = offset;
			return offset;
		}

		/// <summary>
		/// Collects the values pushed before array-end token 16, in order and keeping nulls, and
		/// resolves references only when resolveReferences is set.
		/// </summary>
		public rtlzyw rthqcf(rtlzyw array, bool resolveReferences)
		{
			if (array == null)
			{
				array = new rtlzyw(sucbux);
			}
			int start = sucbuz.othayn;
			this.rthqcf(16);
			int count = sucbuz.othayn - start;
			rtlzzj[] items = sucbuz.ttiqvt(start, count);
			sucbuz.zil(count);
			for (int i = 0; i < count; i++)
			{
				rtlzzj item = items[i];
				if (resolveReferences && item is rtmaee)
				{
					item = this.rthqcf((rtmaee)item, true);
				}
				array.oshxbs.Add(item);
			}
			return array;
		}

		/// <summary>
		/// Reads the object for id. Unless skipHeader is set, it seeks, consumes the header numbers
		/// (the numbers from id are used instead) and checks the keyword. Scalars return at once,
		/// after checking the closing token when the header was read. Arrays and dictionaries fall
		/// through so that a following stream body can be read.
		/// </summary>
		public rtlzzu rthqcf(rtlzzu target, rtlzzv id, bool resolveReferences, bool skipHeader)
		{
			if (!skipHeader)
			{
				int position = sucbuy.sieaar;
				if (zig(id) == position)
				{
					return null;
				}
				this.rthqcf();
				this.rthqcf();
			}
			int objectNumber = id.fejfyw;
			int generation = id.fejfyv;
			if (!skipHeader)
			{
				zia(rtmaky.gyximn(83));
			}
			int token = rthqcg();
			switch (token)
			{
				case 15:
					{
						rtlzyw array = target == null ? new rtlzyw(sucbux) : (rtlzyw)target;
						target = this.rthqcf(array, resolveReferences);
						target.onfetn(objectNumber, generation);
						break;
					}
				case 17:
					{
						rtlzzc dictionary = target == null ? new rtlzzc(sucbux) : (rtlzzc)target;
						target = this.rthqcf(dictionary, resolveReferences);
						target.onfetn(objectNumber, generation);
						break;
					}
				case 2:
					target = new rtlzzq(sucbux);
					target.onfetn(objectNumber, generation);
					if (!skipHeader)
					{
						zia(20);
					}
					return target;
				case 20:
					target = new rtlzzq(sucbux);
					target.onfetn(objectNumber, generation);
					return target;
				case 6:
				case 12:
					// Both token kinds become an rtlzyy whose value is a case-insensitive
					// comparison of the token text with "True".
					target = new rtlzyy(sucbux, string.Compare(sucbuy.sieaaq, bool.TrueString, StringComparison.OrdinalIgnoreCase) == 0);
					target.onfetn(objectNumber, generation);
					if (!skipHeader)
					{
						zia(20);
					}
					return target;
				case 3:
					target = new rtlzzi(sucbux, sucbuy.sieaat);
					target.onfetn(objectNumber, generation);
					if (!skipHeader)
					{
						zia(20);
					}
					return target;
				case 4:
					target = new rtmaah(sucbux, sucbuy.sieaaq);
					target.onfetn(objectNumber, generation);
					if (!skipHeader)
					{
						zia(20);
					}
					return target;
				case 5:
					target = new rtmaab(sucbux, sucbuy.sieaaq);
					target.onfetn(objectNumber, generation);
					if (!skipHeader)
					{
						zia(20);
					}
					return target;
				case 7:
				case 8:
				case 9:
				case 10:
					target = new rtmaaf(sucbux, sucbuy.sieaaq);
					target.onfetn(objectNumber, generation);
					if (!skipHeader)
					{
						zia(20);
					}
					return target;
				case 11:
					target = new rtlzzn(sucbux, sucbuy.sieaaq);
					target.onfetn(objectNumber, generation);
					if (!skipHeader)
					{
						zia(20);
					}
					return target;
				default:
					rtmakl.fgnmku(sucbuy.sieaaq);
					break;
			}

			token = rthqcg();
			if (token == rtmaky.gyximn(80))
			{
				rtlzzc streamObject = (rtlzzc)target;
				// A stream with one particular key/value pair is not read unless its oyjgvw is the
				// document's kdfokn; null is returned instead.
				if (streamObject.hbjibu.ContainsKey(rtmakz.ynaqsc("", 59821))
					&& streamObject.hbjibu.ytejvz(rtmakz.ynaqsc("", 59821)) == rtmakz.ynaqsc("", 62286)
					&& (object)streamObject.oyjgvw != (object)sucbux.kdfokn)
				{
					return null;
				}
				int length = this.rthqcf(streamObject);
				// A declared length larger than the reader's sieaaq value returns null before any
				// bytes are read.
				if (length > sucbuy.sieaaq)
				{
					return null;
				}
				var stream = new rtlzzc.greqfx(sucbuy.bvfwrn(length), streamObject);
				streamObject.hbjibu = stream;
				zia(14);
				token = rthqcg();
				// When the stream wrapper's qhbbcz is zero or less, the closing-token check is
				// skipped.
				if (stream.qhbbcz <= 0)
				{
					return target;
				}
			}
			if (!skipHeader && token != 20)
			{
				rtmakl.fgnmkv(rtlzxo.artgru(sucbuy.sieaaq));
			}
			return target;
		}

		/// <summary>
		/// Seeks to position and reads two integers as an object id, leaving the reader just after
		/// them.
		/// </summary>
		public rtlzzv zib(int position)
		{
			sucbuy.sieaar = position;
			int objectNumber = this.rthqcf();
			int generation = this.rthqcf();
			return new rtlzzv(objectNumber, generation);
		}
		#endregion Methods

		/// <summary>
		/// Snapshot of the reader's position and sieaas, taken by zid and restored by the
		/// one-argument rthqcf overload.
		/// </summary>
		private class bdxaqz
		{
			public int xongcg;
			public int xongch;
		}
	}
}
