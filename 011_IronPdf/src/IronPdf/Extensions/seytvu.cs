/*
 * Holds one styled entry (a kind, a style, an integer amount, a mode and a seytsi value wrapped in
 * seytvz) and writes it to a stream through ydujlp. One constructor copies another entry under a
 * new mode. The other builds an entry from a float scale, clamping and truncating that scale into
 * amount. On output the mode and kind pick a prefix table, and GetStyleBytes picks the style
 * bytes. Then come a separator, the amount and the value, both through bgjgtu, and wvqvlu.xtxckd
 * closes the record. Entries with a zero style, kind or amount, or with a mode and kind that match
 * no case, write nothing.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class seytvu : seytvi
	{
		protected internal const int wvqvmu = 8;

		protected internal const int wvqvmv = 15;

		protected internal const int wvqvmw = 2;

		protected internal const int wvqvmx = 32;

		protected internal const int wvqvmy = 1;

		protected internal const int wvqvmz = 0;

		protected internal const int wvqvna = 4;

		protected internal const int wvqvnb = 1;

		protected internal const int wvqvnc = 2;

		protected internal const int wvqvnd = 16;

		/// <summary>
		/// The twenty-five public constants below take each value from 0 to 24 exactly once, the
		/// same values that GetStyleBytes switches on.
		/// </summary>
		public const int wvqvne = 5;

		public const int wvqvnf = 8;

		public const int wvqvng = 9;

		public const int wvqvnh = 4;

		public const int wvqvni = 7;

		public const int wvqvnj = 2;

		public const int wvqvnk = 21;

		public const int wvqvnl = 23;

		public const int wvqvnm = 24;

		public const int wvqvnn = 6;

		public const int wvqvno = 0;

		public const int wvqvnp = 3;

		public const int wvqvnq = 1;

		public const int wvqvnr = 22;

		public const int wvqvns = 11;

		public const int wvqvnt = 17;

		public const int wvqvnu = 14;

		public const int wvqvnv = 12;

		public const int wvqvnw = 18;

		public const int wvqvnx = 15;

		public const int wvqvny = 13;

		public const int wvqvnz = 19;

		public const int wvqvoa = 16;

		public const int wvqvob = 10;

		public const int wvqvoc = 20;

		/// <summary>
		/// Written between the amount bytes and the value bytes in ydujlp.
		/// </summary>
		protected internal static readonly byte[] wvqvod = new byte[1] { 32 };

		protected internal static readonly byte[] wvqvoe = new byte[1] { 42 };

		protected internal static readonly byte[] wvqvof = new byte[1] { 116 };

		protected internal static readonly byte[] wvqvog = new byte[1] { 111 };

		protected internal static readonly byte[] wvqvoh = new byte[1] { 115 };

		protected internal static readonly byte[] wvqvoi = new byte[1] { 43 };

		protected internal static readonly byte[] wvqvoj = new byte[1] { 46 };

		protected internal static readonly byte[] wvqvok = new byte[1] { 47 };

		protected internal static readonly byte[] wvqvol = new byte[4] { 46, 13, 10, 49 };

		protected internal static readonly byte[] wvqvom = new byte[4] { 46, 13, 10, 51 };

		protected internal static readonly byte[] wvqvon = new byte[3] { 48, 13, 10 };

		protected internal static readonly byte[] wvqvoo = new byte[3] { 49, 13, 10 };

		protected internal static readonly byte[] wvqvop = new byte[3] { 50, 13, 10 };

		protected internal static readonly byte[] wvqvoq = new byte[3] { 51, 13, 10 };

		protected internal static readonly byte[] wvqvor = new byte[3] { 52, 13, 10 };

		protected internal static readonly byte[] wvqvos = new byte[3] { 53, 13, 10 };

		protected internal static readonly byte[] wvqvot = new byte[3] { 54, 13, 10 };

		protected internal static readonly byte[] wvqvou = new byte[3] { 55, 13, 10 };

		protected internal static readonly byte[] wvqvov = new byte[3] { 56, 13, 10 };

		protected internal static readonly byte[] wvqvow = new byte[3] { 57, 13, 10 };

		protected internal static readonly byte[] wvqvox = new byte[29]
		{
			108, 101, 102, 116, 126, 117, 99, 115, 101, 104,
			121, 112, 104, 101, 110, 45, 108, 97, 116, 105, 110,
			105, 99, 126, 57, 38, 49, 48, 49
		};

		protected internal static readonly byte[] wvqvoy = new byte[37]
		{
			101, 120, 116, 92, 64, 102, 111, 108, 100, 101,
			114, 45, 115, 121, 109, 98, 111, 108, 126, 116,
			119, 111, 45, 98, 121, 116, 101, 45, 98, 105,
			103, 45, 53, 126, 48, 126, 49
		};

		protected internal static readonly byte[] wvqvoz = new byte[79]
		{
			101, 120, 116, 92, 126, 112, 114, 111, 112, 111,
			114, 116, 105, 111, 110, 97, 108, 45, 112, 114,
			111, 112, 111, 114, 116, 105, 111, 110, 97, 108,
			126, 112, 114, 111, 112, 111, 114, 116, 105, 111,
			110, 97, 108, 126, 49, 57, 57, 48, 126, 112,
			114, 101, 100, 101, 102, 105, 110, 101, 100, 126,
			112, 114, 101, 100, 101, 102, 105, 110, 101, 100,
			126, 110, 111, 110, 101, 126, 51, 54, 52
		};

		protected internal static readonly byte[] wvqvpa = new byte[16]
		{
			101, 120, 116, 92, 126, 100, 105, 110, 103, 98,
			97, 116, 115, 117, 49, 126
		};

		protected internal static readonly byte[] wvqvpb = new byte[23]
		{
			101, 120, 116, 92, 126, 110, 97, 116, 105, 111,
			110, 97, 108, 116, 121, 61, 100, 101, 102, 105,
			110, 101, 100
		};

		/// <summary>
		/// Written right after the style bytes and before the amount in ydujlp.
		/// </summary>
		protected internal static readonly byte[] wvqvpc = new byte[1] { 10 };

		/// <summary>
		/// The tables from here to wvqvpm are record prefixes; ydujlp picks one by mode and kind
		/// before it writes any other byte.
		/// </summary>
		protected internal static readonly byte[] wvqvpd = new byte[22]
		{
			47, 69, 110, 99, 111, 100, 105, 110, 103, 47,
			73, 100, 101, 110, 116, 105, 116, 121, 45, 72,
			47, 91
		};

		protected internal static readonly byte[] wvqvpe = new byte[20]
		{
			47, 69, 110, 99, 111, 100, 105, 110, 103, 47,
			119, 105, 110, 65, 110, 115, 105, 69, 110, 99
		};

		protected internal static readonly byte[] wvqvpf = new byte[27]
		{
			47, 69, 110, 99, 111, 100, 105, 110, 103, 47,
			105, 77, 97, 99, 82, 111, 109, 97, 110, 69,
			110, 99, 111, 100, 105, 110, 103
		};

		protected internal static readonly byte[] wvqvpg = new byte[26]
		{
			47, 69, 110, 99, 111, 100, 105, 110, 103, 47,
			77, 97, 99, 82, 111, 109, 97, 110, 69, 110,
			99, 111, 100, 105, 110, 103
		};

		protected internal static readonly byte[] wvqvph = new byte[16]
		{
			47, 69, 110, 99, 111, 100, 105, 110, 103, 47,
			118, 117, 50, 50, 51, 52
		};

		protected internal static readonly byte[] wvqvpi = new byte[16]
		{
			47, 69, 110, 99, 111, 100, 105, 110, 103, 47,
			118, 117, 49, 50, 51, 52
		};

		protected internal static readonly byte[] wvqvpj = new byte[26]
		{
			47, 69, 110, 99, 111, 100, 105, 110, 103, 47,
			82, 101, 103, 105, 115, 116, 114, 121, 40, 66,
			114, 105, 103, 103, 101, 41
		};

		protected internal static readonly byte[] wvqvpk = new byte[26]
		{
			47, 69, 110, 99, 111, 100, 105, 110, 103, 47,
			82, 101, 103, 105, 115, 116, 114, 121, 40, 65,
			100, 111, 98, 101, 45, 49
		};

		protected internal static readonly byte[] wvqvpl = new byte[26]
		{
			47, 69, 110, 99, 111, 100, 105, 110, 103, 47,
			82, 101, 103, 105, 115, 116, 114, 121, 40, 65,
			100, 111, 98, 101, 45, 107
		};

		protected internal static readonly byte[] wvqvpm = new byte[20]
		{
			47, 69, 110, 99, 111, 100, 105, 110, 103, 47,
			79, 114, 100, 101, 114, 105, 110, 103, 40, 88
		};

		/// <summary>
		/// Both constructors build a new seytvz around the value with this entry's wvqvlu, so a
		/// copied entry gets its own wrapper rather than the source's.
		/// </summary>
		private readonly seytvz entryValue;

		private readonly int kind;

		private readonly int style;

		/// <summary>
		/// These initializers run first, but both constructors overwrite amount and mode.
		/// </summary>
		private readonly int amount = seyvvw.vgnykc(49);

		private readonly int mode = seyvvw.vgnykc(1);

		/// <summary>
		/// Copies kind, style, amount and value from source but takes the new mode, which decides
		/// the output branch in ydujlp.
		/// </summary>
		protected internal seytvu(seytya owner, int mode, seytvu source)
			: base(owner)
		{
			this.mode = mode;
			kind = source.GetKind();
			entryValue = new seytvz(wvqvlu, source.GetValue());
			style = source.GetStyle();
			amount = source.GetAmount();
		}

		protected internal seytvu(seytya owner, int mode, int kind, int style, float scale, seytsi value)
			: base(owner)
		{
			this.mode = mode;
			// Math.Min caps the scaled float at the vgnykf(95) limit, and the cast then truncates
			// toward zero. For example, a product of 0.9 becomes 0, and a product above the cap
			// becomes the cap's integer part.
			amount = (int)Math.Min(scale * seyvvw.vgnykf(94), seyvvw.vgnykf(95));
			this.kind = kind;
			this.style = style;
			// A zero amount forces the style to vgnykc(0); ydujlp skips the entry anyway when
			// amount is zero.
			if (amount == 0)
			{
				this.style = seyvvw.vgnykc(0);
			}
			// A null value is replaced by a seytsi built from three vgnykc(0) components, so
			// entryValue is never null and ydujlp can call dwvbey without a check.
			if (value == null)
			{
				entryValue = new seytvz(wvqvlu, new seytsi(seyvvw.vgnykc(0), seyvvw.vgnykc(0), seyvvw.vgnykc(0)));
			}
			else
			{
				entryValue = new seytvz(wvqvlu, value);
			}
		}

		/// <summary>
		/// Maps style to the bytes written after the prefix. Each case returns a shared static
		/// array, so callers must not modify the result; the one exception is case 0, which
		/// allocates a new array of length vgnykc(0). Any style outside 0 to 24 falls back to the
		/// table used for style 1.
		/// </summary>
		private byte[] GetStyleBytes()
		{
			switch (style)
			{
			case 0:
				return new byte[seyvvw.vgnykc(0)];
			case 1:
				return wvqvop;
			case 2:
				return wvqvoj;
			case 3:
				return wvqvoo;
			case 4:
				return wvqvoh;
			case 5:
				return wvqvoe;
			case 6:
				return wvqvon;
			case 7:
				return wvqvoi;
			case 8:
				return wvqvof;
			case 9:
				return wvqvog;
			case 10:
				return wvqvpa;
			case 11:
				return wvqvor;
			case 12:
				return wvqvou;
			case 13:
				return wvqvox;
			case 14:
				return wvqvot;
			case 15:
				return wvqvow;
			case 16:
				return wvqvoz;
			case 17:
				return wvqvos;
			case 18:
				return wvqvov;
			case 19:
				return wvqvoy;
			case 20:
				return wvqvpb;
			case 21:
				return wvqvok;
			case 22:
				return wvqvoq;
			case 23:
				return wvqvol;
			case 24:
				return wvqvom;
			default:
				return wvqvop;
			}
		}

		/// <summary>
		/// These private getters are read on the source entry by the copy constructor.
		/// </summary>
		private seytvz GetValue()
		{
			return entryValue;
		}

		private int GetKind()
		{
			return kind;
		}

		private int GetStyle()
		{
			return style;
		}

		private int GetMode()
		{
			return mode;
		}

		private int GetAmount()
		{
			return amount;
		}

		/// <summary>
		/// Writes one record in this order: prefix, style bytes, wvqvpc, amount via bgjgtu, wvqvod,
		/// the value's dwvbey result via bgjgtu, then wvqvlu.xtxckd. Every early return comes
		/// before the first write, so an entry is emitted whole or not at all.
		/// </summary>
		public override void ydujlp(Stream stream)
		{
			// A zero style, kind or amount disables the entry.
			if (style == 0 || kind == 0 || amount == 0)
			{
				return;
			}
			byte[] array;
			// In mode vgnykc(1), kinds up to vgnykc(8) are accepted, plus vgnykc(37) and
			// vgnykc(38), each with its own prefix; any other kind writes nothing.
			if (mode == seyvvw.vgnykc(1))
			{
				if (kind <= seyvvw.vgnykc(8))
				{
					// Switches on the offset from vgnykc(1). Offsets 0, 1 and 3 have prefixes,
					// offset 2 writes nothing, and any other offset is written only when kind
					// equals vgnykc(8).
					switch (kind - seyvvw.vgnykc(1))
					{
					case 0:
						stream.Write(wvqvpj, seyvvw.vgnykc(0), wvqvpj.Length);
						break;
					case 1:
						stream.Write(wvqvpl, seyvvw.vgnykc(0), wvqvpl.Length);
						break;
					case 2:
						return;
					case 3:
						stream.Write(wvqvpk, seyvvw.vgnykc(0), wvqvpk.Length);
						break;
					default:
						if (kind != seyvvw.vgnykc(8))
						{
							return;
						}
						stream.Write(wvqvph, seyvvw.vgnykc(0), wvqvph.Length);
						break;
					}
				}
				else if (kind == seyvvw.vgnykc(37))
				{
					stream.Write(wvqvpm, seyvvw.vgnykc(0), wvqvpm.Length);
				}
				else if (kind == seyvvw.vgnykc(38))
				{
					stream.Write(wvqvpi, seyvvw.vgnykc(0), wvqvpi.Length);
				}
				else
				{
					return;
				}
				// This tail is repeated after the second branch's prefix, so a change to the
				// record layout needs both copies changed.
				array = GetStyleBytes();
				stream.Write(array, seyvvw.vgnykc(0), array.Length);
				stream.Write(wvqvpc, seyvvw.vgnykc(0), wvqvpc.Length);
				array = bgjgtu(amount);
				stream.Write(array, seyvvw.vgnykc(0), array.Length);
				stream.Write(wvqvod, seyvvw.vgnykc(0), wvqvod.Length);
				array = bgjgtu(entryValue.dwvbey());
				stream.Write(array, seyvvw.vgnykc(0), array.Length);
				wvqvlu.xtxckd(stream);
				return;
			}
			// Only mode vgnykc(6) remains, and any other mode writes nothing. This branch has no
			// upper bound on kind, so its cases alone decide which kinds are written.
			if (mode != seyvvw.vgnykc(6))
			{
				return;
			}
			switch (kind - seyvvw.vgnykc(1))
			{
			case 0:
				stream.Write(wvqvpe, seyvvw.vgnykc(0), wvqvpe.Length);
				break;
			case 1:
				stream.Write(wvqvpg, seyvvw.vgnykc(0), wvqvpg.Length);
				break;
			case 2:
				return;
			case 3:
				stream.Write(wvqvpf, seyvvw.vgnykc(0), wvqvpf.Length);
				break;
			default:
				if (kind != seyvvw.vgnykc(8))
				{
					return;
				}
				stream.Write(wvqvpd, seyvvw.vgnykc(0), wvqvpd.Length);
				break;
			}
			array = GetStyleBytes();
			stream.Write(array, seyvvw.vgnykc(0), array.Length);
			stream.Write(wvqvpc, seyvvw.vgnykc(0), wvqvpc.Length);
			array = bgjgtu(amount);
			stream.Write(array, seyvvw.vgnykc(0), array.Length);
			stream.Write(wvqvod, seyvvw.vgnykc(0), wvqvod.Length);
			array = bgjgtu(entryValue.dwvbey());
			stream.Write(array, seyvvw.vgnykc(0), array.Length);
			wvqvlu.xtxckd(stream);
		}
	}
}
