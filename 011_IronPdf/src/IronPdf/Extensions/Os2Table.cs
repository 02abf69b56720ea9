/*
 * Parses the OS/2 metrics table at construction into public fields and offers bold and italic
 * tests on the Selection bits. Parse reads the base fields first, then stops early depending on
 * Version, so later fields keep their default of zero for older tables.
 */
using System;



namespace IronPdf.Extensions
{
	internal sealed class Os2Table : xmuywv
	{
		/// <summary>
		/// Bit values for Selection; IsItalic tests the same bit as Italic.
		/// </summary>
		[Flags]
		public enum SelectionFlags : ushort
		{
			Italic = 1,
			Bold = 32,
			Regular = 64
		}



		public const string Tag = "OS/2";



		public ushort Version;



		public short AverageCharWidth;



		public ushort WeightClass;



		public ushort WidthClass;



		public ushort FsType;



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



		public bool IsBold
		{
			get
			{
				// Bold is tested against the mask returned by dmgoao(36), not against
				// SelectionFlags.Bold directly.
				return (Selection & xmuzqi.dmgoao(36)) != 0;
			}
		}



		public bool IsItalic
		{
			get
			{
				return (Selection & 1) != 0;
			}
		}



		public Os2Table(xmuywt font)
			: base(font, xmuzql.dmgoay("วห", 62494))
		{
			Parse();
		}



		public void Parse()
		{
			try
			{
				Version = sjmvqt.ymjxbx();
				AverageCharWidth = sjmvqt.ymjxbw();
				WeightClass = sjmvqt.ymjxbx();
				WidthClass = sjmvqt.ymjxbx();
				FsType = sjmvqt.ymjxbx();
				SubscriptXSize = sjmvqt.ymjxbw();
				SubscriptYSize = sjmvqt.ymjxbw();
				SubscriptXOffset = sjmvqt.ymjxbw();
				SubscriptYOffset = sjmvqt.ymjxbw();
				SuperscriptXSize = sjmvqt.ymjxbw();
				SuperscriptYSize = sjmvqt.ymjxbw();
				SuperscriptXOffset = sjmvqt.ymjxbw();
				SuperscriptYOffset = sjmvqt.ymjxbw();
				StrikeoutSize = sjmvqt.ymjxbw();
				StrikeoutPosition = sjmvqt.ymjxbw();
				FamilyClass = sjmvqt.ymjxbw();
				// Panose and VendorId each read a fixed count supplied by dmgoao, which keeps the
				// reader aligned for the fields that follow.
				Panose = sjmvqt.ymjxcf(xmuzqi.dmgoao(15));
				UnicodeRange1 = sjmvqt.ymjxbz();
				UnicodeRange2 = sjmvqt.ymjxbz();
				UnicodeRange3 = sjmvqt.ymjxbz();
				UnicodeRange4 = sjmvqt.ymjxbz();
				VendorId = sjmvqt.ymjxce(xmuzqi.dmgoao(14));
				Selection = sjmvqt.ymjxbx();
				FirstCharIndex = sjmvqt.ymjxbx();
				LastCharIndex = sjmvqt.ymjxbx();
				TypoAscender = sjmvqt.ymjxbw();
				TypoDescender = sjmvqt.ymjxbw();
				TypoLineGap = sjmvqt.ymjxbw();
				WinAscent = sjmvqt.ymjxbx();
				WinDescent = sjmvqt.ymjxbx();
				// A version 0 table ends after WinDescent, so CodePageRange1 and every field after
				// it stay zero.
				if (Version < 1)
				{
					return;
				}
				CodePageRange1 = sjmvqt.ymjxbz();
				CodePageRange2 = sjmvqt.ymjxbz();
				// Versions below the dmgoao(3) value stop after the code page ranges, leaving
				// XHeight through MaxContext at zero.
				if (Version < xmuzqi.dmgoao(3))
				{
					return;
				}
				XHeight = sjmvqt.ymjxbw();
				CapHeight = sjmvqt.ymjxbw();
				DefaultChar = sjmvqt.ymjxbx();
				BreakChar = sjmvqt.ymjxbx();
				MaxContext = sjmvqt.ymjxbx();
			}
			catch (Exception ex)
			{
				// Read failures surface as InvalidOperationException wrapping the cause, the same
				// way as in each of the other table parsers here.
				throw new InvalidOperationException(xmuynf.aruehc, ex);
			}
		}
	}
}
