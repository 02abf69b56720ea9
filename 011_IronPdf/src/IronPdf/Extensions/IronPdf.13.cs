/*
 * Reads a set of font tables from a shared tomnqs reader. Each class derives from tomnqu and gets
 * its values through the inherited aaucls, in the exact order the fields are filled. Most
 * constructors fill their fields by calling Read right away. VerticalMetricsTable needs a header
 * object and a MaximumProfileTable, both reached through aaucls, because its two arrays are sized
 * from their counts. NamingTable also copies raw bytes by position from a buffer reached through
 * aaucls, to decode big-endian UTF-16 names. Every Read shown rethrows any failure as
 * InvalidOperationException, with the original exception as the inner one.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class VerticalMetricsTable : tomnqu
	{
		public const string Tag = "vmtx";

		/// <summary>
		/// Metrics holds one tomnrb per entry counted by the header's aaucnr. TopSideBearings holds
		/// one short for each glyph beyond that count. Both stay null when Read returns early.
		/// </summary>
		public tomnrb[] Metrics;

		public short[] TopSideBearings;

		public VerticalMetricsTable(tomnqs reader) : base(reader, tomokk.bfpxhq("", 61490))
		{
			Read();
			throw new NotImplementedException(tomokk.bfpxhq("", 58278));
		}

		public void Read()
		{
			try
			{
				// Both counts come from objects held by aaucls. If either is null, Read returns
				// and leaves both arrays null.
				tomnra header = aaucls.ycifqk;
				MaximumProfileTable profile = aaucls.ycifqg;
				if (header == null || profile == null)
				{
					return;
				}
				int count = header.aaucnr;
				// Glyphs past the metric count get only a bearing. For example, NumGlyphs 100 and
				// count 80 give 80 tomnrb entries and remaining 20. NumGlyphs is widened to int
				// here, so a count above NumGlyphs makes remaining negative rather than wrapping.
				int remaining = profile.NumGlyphs - count;
				Metrics = new tomnrb[count];
				for (int i = tomokh.bfpxhg(0); i < count; i += tomokh.bfpxhg(1))
				{
					// Each tomnrb is built from aaucls itself, so the entries are read back to
					// back and must come before the bearings.
					Metrics[i] = new tomnrb(aaucls);
				}
				// When no glyphs remain, TopSideBearings stays null, not an empty array.
				if (remaining <= tomokh.bfpxhg(0))
				{
					return;
				}
				TopSideBearings = new short[remaining];
				for (int j = tomokh.bfpxhg(0); j < remaining; j += tomokh.bfpxhg(1))
				{
					TopSideBearings[j] = aaucls.tfcpop();
				}
			}
			catch (Exception e)
			{
				// The original exception is kept as the inner exception, so callers see one
				// exception type whatever failed during parsing.
				throw new InvalidOperationException(tomnhe.veggbw, e);
			}
		}
	}

	internal sealed class MaximumProfileTable : tomnqu
	{
		public const string Tag = "maxp";

		public int Version;

		/// <summary>
		/// NumGlyphs is the total that VerticalMetricsTable subtracts its metric count from.
		/// </summary>
		public ushort NumGlyphs;

		public ushort MaxPoints;

		public ushort MaxContours;

		public ushort MaxCompositePoints;

		public ushort MaxCompositeContours;

		public ushort MaxZones;

		public ushort MaxTwilightPoints;

		public ushort MaxStorage;

		public ushort MaxFunctionDefs;

		public ushort MaxInstructionDefs;

		public ushort MaxStackElements;

		public ushort MaxSizeOfInstructions;

		public ushort MaxComponentElements;

		public ushort MaxComponentDepth;

		public MaximumProfileTable(tomnqs reader) : base(reader, tomokk.bfpxhq("", 63101))
		{
			Read();
		}

		public void Read()
		{
			try
			{
				// Fields are read in declaration order: Version through tfcpoo, then fourteen
				// values through tfcpol. Moving any line would shift every later field.
				Version = aaucls.tfcpoo();
				NumGlyphs = aaucls.tfcpol();
				MaxPoints = aaucls.tfcpol();
				MaxContours = aaucls.tfcpol();
				MaxCompositePoints = aaucls.tfcpol();
				MaxCompositeContours = aaucls.tfcpol();
				MaxZones = aaucls.tfcpol();
				MaxTwilightPoints = aaucls.tfcpol();
				MaxStorage = aaucls.tfcpol();
				MaxFunctionDefs = aaucls.tfcpol();
				MaxInstructionDefs = aaucls.tfcpol();
				MaxStackElements = aaucls.tfcpol();
				MaxSizeOfInstructions = aaucls.tfcpol();
				MaxComponentElements = aaucls.tfcpol();
				MaxComponentDepth = aaucls.tfcpol();
			}
			catch (Exception e)
			{
				throw new InvalidOperationException(tomnhe.veggbw, e);
			}
		}
	}

	internal sealed class NamingTable : tomnqu
	{
		private class NameRecord
		{
			public ushort PlatformId;

			public ushort EncodingId;

			public ushort LanguageId;

			public ushort NameId;

			public ushort Length;

			public ushort Offset;
		}

		public const string Tag = "name";

		public ushort Format;

		public ushort Count;

		public ushort StringOffset;

		public string FamilyName = string.Empty;

		public string SubfamilyName = string.Empty;

		public string FullName = string.Empty;

		private byte[] tableData;

		public NamingTable(tomnqs reader) : base(reader, tomokk.bfpxhq("", 58377))
		{
			Read();
		}

		public void Read()
		{
			try
			{
				// tableData gets an array sized by aauclt.attmlb and is filled with aauclt.kulykj
				// bytes, copied from aaucls.uehsgm.afqawe starting at aauclt.kulykk.
				tableData = new byte[aauclt.attmlb];
				Buffer.BlockCopy(aaucls.uehsgm.afqawe, aauclt.kulykk, tableData, tomokh.bfpxhg(0), aauclt.kulykj);
				Format = aaucls.tfcpol();
				Count = aaucls.tfcpol();
				StringOffset = aaucls.tfcpol();
				// The Count records are read one after another from aaucls. Their string bytes are
				// fetched by position instead, so the reader stays on the record list.
				for (int i = tomokh.bfpxhg(0); i < Count; i += tomokh.bfpxhg(1))
				{
					NameRecord record = ReadNameRecord();
					byte[] data = new byte[record.Length];
					// String bytes start at kulykk plus StringOffset plus the record's Offset. For
					// example, kulykk 1000, StringOffset 50 and Offset 10 start the copy at 1060.
					// The copy comes before the platform check, so an out-of-range record fails
					// the whole Read even if it would be skipped.
					Buffer.BlockCopy(aaucls.uehsgm.afqawe, aauclt.kulykk + StringOffset + record.Offset, data, tomokh.bfpxhg(0), record.Length);
					// Only records with PlatformId 0 or the value from tomokh.bfpxhg(7) go on to
					// the name checks.
					if (record.PlatformId != 0 && record.PlatformId != tomokh.bfpxhg(7))
					{
						continue;
					}
					// Each name takes the first matching record whose decoded text is non-empty.
					// An empty result leaves the field open for a later match. Bytes are decoded
					// as UTF-16 big-endian.
					if (record.NameId == tomokh.bfpxhg(1) && record.LanguageId == tomokh.bfpxhg(4353) && string.IsNullOrEmpty(FamilyName))
					{
						FamilyName = System.Text.Encoding.BigEndianUnicode.GetString(data, tomokh.bfpxhg(0), data.Length);
					}
					if (record.NameId == tomokh.bfpxhg(6) && record.LanguageId == tomokh.bfpxhg(4353) && string.IsNullOrEmpty(SubfamilyName))
					{
						SubfamilyName = System.Text.Encoding.BigEndianUnicode.GetString(data, tomokh.bfpxhg(0), data.Length);
					}
					if (record.NameId == tomokh.bfpxhg(2) && record.LanguageId == tomokh.bfpxhg(4353) && string.IsNullOrEmpty(FullName))
					{
						FullName = System.Text.Encoding.BigEndianUnicode.GetString(data, tomokh.bfpxhg(0), data.Length);
					}
				}
			}
			catch (Exception e)
			{
				throw new InvalidOperationException(tomnhe.veggbw, e);
			}
		}

		/// <summary>
		/// Object initializer members run in the order written, so the six values are read from
		/// aaucls in that sequence.
		/// </summary>
		private NameRecord ReadNameRecord()
		{
			return new NameRecord
			{
				PlatformId = aaucls.tfcpol(), 
				EncodingId = aaucls.tfcpol(), 
				LanguageId = aaucls.tfcpol(), 
				NameId = aaucls.tfcpol(), 
				Length = aaucls.tfcpol(), 
				Offset = aaucls.tfcpol()
			};
		}
	}

	internal sealed class OS2Table : tomnqu
	{
		/// <summary>
		/// These are Selection bit values. IsBold and IsItalic below test Selection with masks from
		/// tomokh.bfpxhg, not with these members.
		/// </summary>
		[Flags]
		public enum SelectionFlags : ushort
		{
			Italic = 1,
			Bold = 0x20,
			Regular = 0x40
		}

		public const string Tag = "OS/2";

		public ushort Version;

		public short AverageCharWidth;

		public ushort WeightClass;

		public ushort WidthClass;

		public ushort EmbeddingType;

		public short SubscriptXSize;

		public short SubscriptYSize;

		public short SubscriptXOffset;

		public short SubscriptYOffset;

		public short SuperscriptXSize;

		public short SuperscriptYSize;

		public short SuperscriptXOffset;

		public short SuperscriptYOffset;

		public short StrikeoutSize;

		public short StrikeoutPosition;

		public short FamilyClass;

		public byte[] Panose;

		public uint UnicodeRange1;

		public uint UnicodeRange2;

		public uint UnicodeRange3;

		public uint UnicodeRange4;

		public string VendorId;

		public ushort Selection;

		public ushort FirstCharIndex;

		public ushort LastCharIndex;

		public short TypoAscender;

		public short TypoDescender;

		public short TypoLineGap;

		public ushort WinAscent;

		public ushort WinDescent;

		public uint CodePageRange1;

		public uint CodePageRange2;

		public short XHeight;

		public short CapHeight;

		public ushort DefaultChar;

		public ushort BreakChar;

		public ushort MaxContext;

		public bool IsBold => (uint)(Selection & tomokh.bfpxhg(38)) > (uint)tomokh.bfpxhg(0);

		public bool IsItalic => (uint)(Selection & tomokh.bfpxhg(1)) > (uint)tomokh.bfpxhg(0);

		public OS2Table(tomnqs reader)
			: base(reader, tomokk.bfpxhq("", 59695))
		{
			Read();
		}

		public void Read()
		{
			try
			{
				Version = aaucls.tfcpol();
				AverageCharWidth = aaucls.tfcpok();
				WeightClass = aaucls.tfcpol();
				WidthClass = aaucls.tfcpol();
				EmbeddingType = aaucls.tfcpol();
				SubscriptXSize = aaucls.tfcpok();
				SubscriptYSize = aaucls.tfcpok();
				SubscriptXOffset = aaucls.tfcpok();
				SubscriptYOffset = aaucls.tfcpok();
				SuperscriptXSize = aaucls.tfcpok();
				SuperscriptYSize = aaucls.tfcpok();
				SuperscriptXOffset = aaucls.tfcpok();
				SuperscriptYOffset = aaucls.tfcpok();
				StrikeoutSize = aaucls.tfcpok();
				StrikeoutPosition = aaucls.tfcpok();
				FamilyClass = aaucls.tfcpok();
				// Panose is read as a block of bytes and VendorId as a string, with both sizes
				// coming from tomokh.bfpxhg.
				Panose = aaucls.tfcpot(tomokh.bfpxhg(17));
				UnicodeRange1 = aaucls.tfcpon();
				UnicodeRange2 = aaucls.tfcpon();
				UnicodeRange3 = aaucls.tfcpon();
				UnicodeRange4 = aaucls.tfcpon();
				VendorId = aaucls.tfcpos(tomokh.bfpxhg(2));
				Selection = aaucls.tfcpol();
				FirstCharIndex = aaucls.tfcpol();
				LastCharIndex = aaucls.tfcpol();
				TypoAscender = aaucls.tfcpok();
				TypoDescender = aaucls.tfcpok();
				TypoLineGap = aaucls.tfcpok();
				WinAscent = aaucls.tfcpol();
				WinDescent = aaucls.tfcpol();
				// Fields after WinDescent depend on Version. Below the first threshold the
				// code-page ranges are not read. Below the second, XHeight through MaxContext are
				// not read. Fields not read keep their default value 0.
				if (Version < tomokh.bfpxhg(1))
				{
					return;
				}
				CodePageRange1 = aaucls.tfcpon();
				CodePageRange2 = aaucls.tfcpon();
				if (Version < tomokh.bfpxhg(6))
				{
					return;
				}
				XHeight = aaucls.tfcpok();
				CapHeight = aaucls.tfcpok();
				DefaultChar = aaucls.tfcpol();
				BreakChar = aaucls.tfcpol();
				MaxContext = aaucls.tfcpol();
			}
			catch (Exception e)
			{
				throw new InvalidOperationException(tomnhe.veggbw, e);
			}
		}
	}

	internal sealed partial class PostScriptTable : tomnqu
	{
		public const string Tag = "post";

		public int Version;

		public float ItalicAngle;

		public short UnderlinePosition;

		public short UnderlineThickness;

		public ulong IsFixedPitch;

		public ulong MinMemType42;

		public ulong MaxMemType42;

		public ulong MinMemType1;

		public ulong MaxMemType1;

		public PostScriptTable(tomnqs reader) : base(reader, tomokk.bfpxhq("", 57977))
		{
			xgnnrj();
		}
	}

	internal sealed partial class ControlValueTable : tomnqu
	{
		public const string Tag = "cvt ";

		private short[] values;

		public ControlValueTable(tomnqs reader) : base(reader, tomokk.bfpxhq("", 57581))
		{
			// This sets kulykl on the current aauclt, then replaces aauclt with the reader's
			// ycifqc entry under the same key before vyempy runs.
			aauclt.kulykl = tomokk.bfpxhq("", 57581);
			aauclt = reader.ycifqc[tomokk.bfpxhq("", 57581)];
			vyempy();
		}
	}

	internal sealed class FontProgramTable : tomnqu
	{
		public const string Tag = "fpgm";

		private byte[] instructions;

		public FontProgramTable(tomnqs reader) : base(reader, tomokk.bfpxhq("", 60012))
		{
			// Read takes its length from aauclt, so aauclt must be replaced with the ycifqc entry
			// before Read is called.
			aauclt.kulykl = tomokk.bfpxhq("", 60012);
			aauclt = reader.ycifqc[tomokk.bfpxhq("", 60012)];
			Read();
		}

		public void Read()
		{
			try
			{
				// This reads one byte per tfcpoj call, kulykj times. A zero length gives an empty
				// array, and a negative one throws OverflowException, which the catch below wraps.
				int length = aauclt.kulykj;
				instructions = new byte[length];
				int num = tomokh.bfpxhg(0);
				while (num < length)
				{
					instructions[num] = aaucls.tfcpoj();
					num += tomokh.bfpxhg(1);
				}
			}
			catch (Exception e)
			{
				throw new InvalidOperationException(tomnhe.veggbw, e);
			}
		}
	}

	internal sealed class ControlValueProgramTable : tomnqu
	{
		public const string Tag = "prep";

		private byte[] instructions;

		public ControlValueProgramTable(tomnqs reader) : base(reader, tomokk.bfpxhq("", 57610))
		{
			aauclt.kulykl = tomokk.bfpxhq("", 57610);
			// As in FontProgramTable, aauclt is swapped for the reader's ycifqc entry first,
			// because Read sizes its array from it.
			aauclt = reader.ycifqc[tomokk.bfpxhq("", 57610)];
			Read();
		}

		public void Read()
		{
			try
			{
				// The length comes from the ycifqc entry set in the constructor. The bytes are
				// read one at a time from aaucls until that many are stored.
				int length = aauclt.kulykj;
				instructions = new byte[length];
				int num = tomokh.bfpxhg(0);
				while (num < length)
				{
					instructions[num] = aaucls.tfcpoj();
					num += tomokh.bfpxhg(1);
				}
			}
			catch (Exception e)
			{
				throw new InvalidOperationException(tomnhe.veggbw, e);
			}
		}
	}
}
