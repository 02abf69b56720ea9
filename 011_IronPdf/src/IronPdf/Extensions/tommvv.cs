/*
 * Reads font and pen records from a tommvs reader and turns the font record into a resolved tommnr
 * font. tommvv.pintpz must run first: it fills height, angle, the style markers, character set,
 * pitch/family byte and the lowercased face name that later calls depend on. ejophc then resolves
 * a font once and caches it, trying tommhe.pqdind first and otherwise picking a name from the
 * static fontNames table. tommvx.etrjpn reads a pen's style, width and colour in one fixed order,
 * and both record classes carry their record type in the shared tommvw.qrurin.
 */
using System;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class tommvv : tommvw
	{
		internal const int ncgxjz = 600;

		internal const int ncgxka = 0;

		internal const int ncgxkb = 4;

		internal const int ncgxkc = 2;

		internal const int ncgxkd = 5;

		internal const int ncgxke = 0;

		internal const int ncgxkf = 3;

		internal const int ncgxkg = 1;

		internal const int ncgxkh = 4;

		internal const int ncgxki = 2;

		internal const int ncgxkj = 1;

		internal const int ncgxkk = 1;

		internal const int ncgxkl = 0;

		internal const int ncgxkm = 4;

		internal const int ncgxkn = 2;

		internal const int ncgxko = 12;

		internal const int ncgxkp = 8;

		internal const int ncgxkq = 32;

		internal const int ncgxkr = 2;

		/// <summary>
		/// Lookup table for fallback names. Fourteen slots are filled in the static constructor;
		/// any slot left unassigned stays null.
		/// </summary>
		private static readonly string[] fontNames;

		private string faceName = tomokk.bfpxhq("", 58960);

		private int boldMarker;

		private int charSet;

		private tommnr font;

		private int height;

		private int italicMarker;

		private int pitchAndFamily;

		private bool strikeOut;

		private bool underline;

		private float angle;

		static tommvv()
		{
			string[] names = new string[tomokh.bfpxhg(75)];
			names[tomokh.bfpxhg(0)] = tomokk.bfpxhq("", 61404);
			names[tomokh.bfpxhg(1)] = tomokk.bfpxhq("", 61203);
			names[tomokh.bfpxhg(6)] = tomokk.bfpxhq("", 60453);
			names[tomokh.bfpxhg(7)] = tomokk.bfpxhq("", 58332);
			names[tomokh.bfpxhg(2)] = tomokk.bfpxhq("", 62325);
			names[tomokh.bfpxhg(29)] = tomokk.bfpxhq("", 62883);
			names[tomokh.bfpxhg(5)] = tomokk.bfpxhq("", 58528);
			names[tomokh.bfpxhg(35)] = tomokk.bfpxhq("", 60223);
			names[tomokh.bfpxhg(8)] = tomokk.bfpxhq("", 59632);
			names[tomokh.bfpxhg(34)] = tomokk.bfpxhq("", 57939);
			names[tomokh.bfpxhg(17)] = tomokk.bfpxhq("", 59623);
			names[tomokh.bfpxhg(4)] = tomokk.bfpxhq("", 60712);
			names[tomokh.bfpxhg(73)] = tomokk.bfpxhq("", 61726);
			names[tomokh.bfpxhg(74)] = tomokk.bfpxhq("", 58423);
			fontNames = names;
		}

		public tommvv()
		{
			// Stamps the record type into the base class so callers can tell font records apart
			// from other tommvw records.
			qrurin = tomokh.bfpxhg(7);
		}

		public float pintpy(tommvy transform)
		{
			// Both values go through the same transform and are subtracted, so any translation in
			// the transform cancels out; Math.Abs keeps the result non-negative before it is
			// scaled by tommgy.pevbre.
			return Math.Abs(transform.pfxsrj(height) - transform.pfxsrj(tomokh.bfpxhg(0))) * tommgy.pevbre;
		}

		/// <summary>
		/// The read order must match the record layout exactly, because each epuflc call skips a
		/// fixed span between the fields that are kept.
		/// </summary>
		public void pintpz(tommvs reader)
		{
			// The sign of the stored height is dropped; Math.Abs throws OverflowException if the
			// read value is int.MinValue.
			height = Math.Abs(reader.epufla());
			reader.epuflc(tomokh.bfpxhg(6));
			ejophb = (float)(reader.epufla() / tomokh.bfpxhj(108) * tomokh.bfpxhj(88));
			reader.epuflc(tomokh.bfpxhg(6));
			// Any weight at or above the threshold collapses to the bold marker, so only two
			// weight levels survive.
			boldMarker = ((reader.epufla() >= tomokh.bfpxhg(2601)) ? tomokh.bfpxhg(1) : tomokh.bfpxhg(0));
			italicMarker = ((reader.epufkx() != 0) ? tomokh.bfpxhg(6) : tomokh.bfpxhg(0));
			underline = (uint)reader.epufkx() > (uint)tomokh.bfpxhg(0);
			strikeOut = (uint)reader.epufkx() > (uint)tomokh.bfpxhg(0);
			charSet = reader.epufkx();
			reader.epuflc(tomokh.bfpxhg(7));
			pitchAndFamily = reader.epufkx();
			// Reads the name one value at a time and stops at the first zero or at the buffer
			// limit. After an early zero, the rest of the name field is left unread.
			byte[] nameBytes = new byte[tomokh.bfpxhg(38)];
			int length = tomokh.bfpxhg(0);
			while (length < tomokh.bfpxhg(38))
			{
				int value = reader.epufkx();
				if (value == 0)
				{
					break;
				}
				nameBytes[length] = (byte)value;
				length += tomokh.bfpxhg(1);
			}
			try
			{
				// Any failure from the selected encoding, whatever its cause, falls back to ASCII
				// decoding of the same bytes.
				faceName = tommgp.guqdoo.basjwo(tomokh.bfpxhg(62)).GetString(nameBytes, tomokh.bfpxhg(0), length);
			}
			catch
			{
				faceName = Encoding.ASCII.GetString(nameBytes, tomokh.bfpxhg(0), length);
			}
			// Invariant lowercasing keeps the stored name the same whatever the current culture
			// is.
			faceName = faceName.ToLower(CultureInfo.InvariantCulture);
		}

		public bool pintqa()
		{
			return strikeOut;
		}

		public bool pintqb()
		{
			return underline;
		}

		public float ejophb
		{
			get
			{
				return angle;
			}
			private set
			{
				angle = value;
			}
		}

		public tommnr ejophc
		{
			get
			{
				if (font != null)
				{
					return font;
				}
				// The style flags are built by ORing the italic and bold markers, so a face that
				// is both italic and bold passes both bits at once.
				tommhd match = tommhe.pqdind(faceName, tomokk.bfpxhq("", 59230), tomokh.bfpxhg(1) != 0, tomokh.bfpxhi(121), ((italicMarker != 0) ? tomokh.bfpxhg(6) : tomokh.bfpxhg(0)) | ((boldMarker != 0) ? tomokh.bfpxhg(1) : tomokh.bfpxhg(0)));
				font = match.mvpqqs;
				if (font != null)
				{
					return font;
				}
				string fontName;
				// When the lookup gives no font, substring tests on the face name choose a group
				// of the table. Within that group, the italic and bold markers are added to the
				// base offset to pick the style variant.
				if (faceName.IndexOf(tomokk.bfpxhq("", 58822), (StringComparison)tomokh.bfpxhg(29)) != -1 || faceName.IndexOf(tomokk.bfpxhq("", 61683), (StringComparison)tomokh.bfpxhg(29)) != -1 || faceName.IndexOf(tomokk.bfpxhq("", 62543), (StringComparison)tomokh.bfpxhg(29)) != -1)
				{
					fontName = fontNames[italicMarker + boldMarker];
				}
				else if (faceName.IndexOf(tomokk.bfpxhq("", 63293), (StringComparison)tomokh.bfpxhg(29)) != -1 || faceName.IndexOf(tomokk.bfpxhq("", 59452), (StringComparison)tomokh.bfpxhg(29)) != -1 || faceName.IndexOf(tomokk.bfpxhq("", 63424), (StringComparison)tomokh.bfpxhg(29)) != -1)
				{
					fontName = fontNames[tomokh.bfpxhg(2) + italicMarker + boldMarker];
				}
				else if (faceName.IndexOf(tomokk.bfpxhq("", 59812), (StringComparison)tomokh.bfpxhg(29)) != -1)
				{
					// This branch always adds the bold-marker value, whatever boldMarker holds.
					fontName = fontNames[tomokh.bfpxhg(2) + italicMarker + tomokh.bfpxhg(1)];
				}
				else if (faceName.IndexOf(tomokk.bfpxhq("", 59952), (StringComparison)tomokh.bfpxhg(29)) != -1 || faceName.IndexOf(tomokk.bfpxhq("", 63418), (StringComparison)tomokh.bfpxhg(29)) != -1 || faceName.IndexOf(tomokk.bfpxhq("", 62094), (StringComparison)tomokh.bfpxhg(29)) != -1)
				{
					fontName = fontNames[tomokh.bfpxhg(8) + italicMarker + boldMarker];
				}
				else if (faceName.IndexOf(tomokk.bfpxhq("", 63052), (StringComparison)tomokh.bfpxhg(29)) != -1)
				{
					fontName = fontNames[tomokh.bfpxhg(73)];
				}
				else
				{
					// The pitch and family are unpacked from one byte: a mask gives the low bits,
					// and a shift followed by a mask gives the family.
					int pitch = pitchAndFamily & tomokh.bfpxhg(7);
					int family = pitchAndFamily >> tomokh.bfpxhg(2) & tomokh.bfpxhg(35);
					switch (family - tomokh.bfpxhg(1))
					{
					case 0:
						fontName = fontNames[tomokh.bfpxhg(8) + italicMarker + boldMarker];
						break;
					case 1:
					case 3:
					case 4:
						fontName = fontNames[tomokh.bfpxhg(2) + italicMarker + boldMarker];
						break;
					case 2:
						fontName = fontNames[italicMarker + boldMarker];
						break;
					default:
						// For families that no case handles, the pitch bits alone decide between
						// the two groups.
						if (pitch == tomokh.bfpxhg(1))
						{
							fontName = fontNames[italicMarker + boldMarker];
						}
						else
						{
							fontName = fontNames[tomokh.bfpxhg(2) + italicMarker + boldMarker];
						}
						break;
					}
				}
				// The fallback font is stored in the field, so later reads of ejophc return it
				// without resolving it again.
				font = tommnr.kcvljh(fontName, tomokk.bfpxhq("", 59230), tomokh.bfpxhg(0) != 0);
				return font;
			}
		}
	}

	internal class tommvw
	{
		public const int ncgxld = 2;

		public const int ncgxle = 3;

		public const int ncgxlf = 0;

		public const int ncgxlg = 1;

		private int type;

		public tommvw()
		{
		}

		public tommvw(int type)
		{
			qrurin = type;
		}

		public int qrurin
		{
			get
			{
				return type;
			}
			set
			{
				type = value;
			}
		}
	}

	internal sealed class tommvx : tommvw
	{
		public const int ncgxli = 1;

		public const int ncgxlj = 3;

		public const int ncgxlk = 4;

		public const int ncgxll = 2;

		public const int ncgxlm = 6;

		public const int ncgxln = 5;

		public const int ncgxlo = 0;

		private int style;

		/// <summary>
		/// The default colour and the default width stay in place until etrjpn overwrites them.
		/// </summary>
		private tommgt color = tommgt.lmhnfo;

		private int penWidth = tomokh.bfpxhg(1);

		public tommvx()
		{
			qrurin = tomokh.bfpxhg(1);
		}

		/// <summary>
		/// Reads style, then width, then one discarded value, then colour; changing this order
		/// would shift every later field.
		/// </summary>
		public void etrjpn(tommvs reader)
		{
			vbjine = reader.epuflb();
			vbjind = reader.epufla();
			reader.epuflb();
			vbjinc = reader.epufky();
		}

		public tommgt vbjinc
		{
			get
			{
				return color;
			}
			private set
			{
				color = value;
			}
		}

		public int vbjind
		{
			get
			{
				return penWidth;
			}
			private set
			{
				penWidth = value;
			}
		}

		public int vbjine
		{
			get
			{
				return style;
			}
			private set
			{
				style = value;
			}
		}
	}
}
