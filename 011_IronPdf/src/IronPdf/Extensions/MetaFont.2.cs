/*
 * Reads a font record from a reader and turns it into style flags, a size and a list of candidate
 * font names. Read fills height, width, the bold and italic offsets, underline, strikeout,
 * charset, pitch-and-family and a lowercased face name. FontNames then resolves names lazily: it
 * first asks a lookup built from the face name and style flags, and otherwise picks an entry from
 * the static FallbackNames table. The picked entry is split on commas and cached. The cache is
 * never cleared, so Read must run before the first FontNames access or the names will reflect an
 * empty face name.
 */
using System;
using System.Globalization;
using System.Text;
namespace IronPdf.Extensions
{
	internal sealed class MetaFont : MetaObject
	{
		public MetaFont()
		{
			this.Kind = seyvvw.vgnykc(7);
		}

		public float Width
		{
			get
			{
				return this.width;
			}
			private set
			{
				this.width = value;
			}
		}

		/// <summary>
		/// The result is cached in fontNames on the first call. The fallback index is a base offset
		/// plus italicOffset plus boldOffset, so each style combination lands on a neighbouring
		/// slot. The base is chosen from substrings in the face name, or failing that from the
		/// family and pitch bits of pitchAndFamily.
		/// </summary>
		public seytzg FontNames
		{
			get
			{
				if (this.fontNames != null)
				{
					return this.fontNames;
				}
				// This lookup takes priority; the fallback table is used only when its result is
				// null.
				seytss match = seytst.pedhpf(this.faceName, ",", seyvvw.vgnykc(1) != 0, seyvvw.vgnyke(121), ((this.italicOffset != 0) ? seyvvw.vgnykc(6) : seyvvw.vgnykc(0)) | ((this.boldOffset != 0) ? seyvvw.vgnykc(1) : seyvvw.vgnykc(0)));
				this.fontNames = match.bskdub;
				if (this.fontNames != null)
				{
					return this.fontNames;
				}
				StringComparison comparison = (StringComparison)seyvvw.vgnykc(29);
				string names;
				// The patterns are lowercase literals; they still match because Read lowercases
				// faceName.
				if (this.faceName.IndexOf("vista", comparison) != -1 || this.faceName.IndexOf("vista", comparison) != -1 || this.faceName.IndexOf("longhorn", comparison) != -1)
				{
					names = MetaFont.FallbackNames[this.italicOffset + this.boldOffset];
				}
				else if (this.faceName.IndexOf("windows 7", comparison) != -1 || this.faceName.IndexOf("win7", comparison) != -1 || this.faceName.IndexOf("win 7", comparison) != -1)
				{
					names = MetaFont.FallbackNames[seyvvw.vgnykc(2) + this.italicOffset + this.boldOffset];
				}
				else if (this.faceName.IndexOf("win 8", comparison) != -1)
				{
					names = MetaFont.FallbackNames[seyvvw.vgnykc(2) + this.italicOffset + seyvvw.vgnykc(1)];
				}
				else if (this.faceName.IndexOf("win8.1", comparison) != -1 || this.faceName.IndexOf("win 8.1", comparison) != -1 || this.faceName.IndexOf("windows 8.1", comparison) != -1)
				{
					names = MetaFont.FallbackNames[seyvvw.vgnykc(8) + this.italicOffset + this.boldOffset];
				}
				else if (this.faceName.IndexOf("win 10", comparison) != -1)
				{
					// This branch uses a fixed index, so italic and bold do not change the pick.
					names = MetaFont.FallbackNames[seyvvw.vgnykc(73)];
				}
				else
				{
					// Pitch is taken from the low bits and family from the shifted bits of the
					// same byte.
					int pitch = this.pitchAndFamily & seyvvw.vgnykc(7);
					int family = this.pitchAndFamily >> seyvvw.vgnykc(2) & seyvvw.vgnykc(35);
					switch (family - seyvvw.vgnykc(1))
					{
					case 0:
						names = MetaFont.FallbackNames[seyvvw.vgnykc(8) + this.italicOffset + this.boldOffset];
						break;
					case 1:
					case 3:
					case 4:
						names = MetaFont.FallbackNames[seyvvw.vgnykc(2) + this.italicOffset + this.boldOffset];
						break;
					case 2:
						names = MetaFont.FallbackNames[this.italicOffset + this.boldOffset];
						break;
					default:
						if (pitch == seyvvw.vgnykc(1))
						{
							names = MetaFont.FallbackNames[this.italicOffset + this.boldOffset];
						}
						else
						{
							names = MetaFont.FallbackNames[seyvvw.vgnykc(2) + this.italicOffset + this.boldOffset];
						}
						break;
					}
				}
				// The chosen entry holds several names separated by commas, and they are split
				// into the returned list.
				this.fontNames = seytzg.beumdh(names, ",", seyvvw.vgnykc(0) != 0);
				return this.fontNames;
			}
		}

		public float GetSize(seyuhn transform)
		{
			// Height is measured as a distance from the transformed zero, not as a raw transformed
			// coordinate. Math.Abs keeps the result non-negative whichever way the transform
			// points. It is then scaled by a shared factor.
			return Math.Abs(transform.fbevih(this.height) - transform.fbevih(seyvvw.vgnykc(0))) * seytsn.rqtqrk;
		}

		public void Read(seyuhh reader)
		{
			// The stored height is always non-negative, because the sign of the raw value is
			// dropped.
			this.height = Math.Abs(reader.ptnslk());
			this.Width = (float)(reader.ptnslk() / seyvvw.vgnykf(108) * seyvvw.vgnykf(88));
			reader.ptnslm(seyvvw.vgnykc(6));
			reader.ptnslm(seyvvw.vgnykc(6));
			// Weights at or above the threshold count as bold. Bold is a single offset step and is
			// not graded.
			this.boldOffset = ((reader.ptnslk() >= seyvvw.vgnykc(2866)) ? seyvvw.vgnykc(1) : seyvvw.vgnykc(0));
			this.italicOffset = ((reader.ptnslh() != 0) ? seyvvw.vgnykc(6) : seyvvw.vgnykc(0));
			this.underline = (uint)reader.ptnslh() > (uint)seyvvw.vgnykc(0);
			this.strikeout = (uint)reader.ptnslh() > (uint)seyvvw.vgnykc(0);
			this.charSet = reader.ptnslh();
			reader.ptnslm(seyvvw.vgnykc(7));
			this.pitchAndFamily = reader.ptnslh();
			// The face name is read byte by byte into a fixed buffer. Reading stops at the first
			// zero byte or when the buffer is full. The length counts only the bytes stored, so
			// the terminator is excluded.
			byte[] nameBytes = new byte[seyvvw.vgnykc(38)];
			int length = seyvvw.vgnykc(0);
			while (length < seyvvw.vgnykc(38))
			{
				int value = reader.ptnslh();
				if (value == 0)
				{
					break;
				}
				nameBytes[length] = (byte)value;
				length += seyvvw.vgnykc(1);
			}
			string text;
			try
			{
				text = seytse.fxlkkj.xqijnm(seyvvw.vgnykc(62)).GetString(nameBytes, seyvvw.vgnykc(0), length);
			}
			catch
			{
				text = Encoding.ASCII.GetString(nameBytes, seyvvw.vgnykc(0), length);
			}
			this.faceName = text.ToLower(CultureInfo.InvariantCulture);
		}

		public bool IsUnderline()
		{
			return this.underline;
		}

		public bool IsStrikeout()
		{
			return this.strikeout;
		}

		static MetaFont()
		{
			// Slots that are not assigned here stay null.
			string[] names = new string[seyvvw.vgnykc(75)];
			names[seyvvw.vgnykc(0)] = "Vista 32 bit";
			names[seyvvw.vgnykc(1)] = "Vista 64 bit";
			names[seyvvw.vgnykc(6)] = "Win7 32 bit";
			names[seyvvw.vgnykc(7)] = "Win7 64 bit";
			names[seyvvw.vgnykc(2)] = "Win8 32 bit";
			names[seyvvw.vgnykc(29)] = seyvvz.vgnykm("", 63146);
			names[seyvvw.vgnykc(5)] = "Win8.1 32 bit";
			names[seyvvw.vgnykc(35)] = "Win8.1 64 bit";
			names[seyvvw.vgnykc(8)] = "Win10 32 bit";
			names[seyvvw.vgnykc(34)] = seyvvz.vgnykm("", 57701);
			names[seyvvw.vgnykc(17)] = seyvvz.vgnykm("", 63036);
			names[seyvvw.vgnykc(4)] = seyvvz.vgnykm("", 57577);
			names[seyvvw.vgnykc(73)] = seyvvz.vgnykm("", 63016);
			names[seyvvw.vgnykc(74)] = "Win10 64 bit";
			MetaFont.FallbackNames = names;
		}

		/// <summary>
		/// Weight constant; Read compares the weight against its own threshold value.
		/// </summary>
		internal const int BoldWeight = 600;

		internal const int FamilyDontCare = 0;

		internal const int FamilyScript = 4;

		internal const int FamilySwiss = 2;

		internal const int FamilyDecorative = 5;

		internal const int PitchDefault = 0;

		internal const int FamilyModern = 3;

		internal const int FamilyRoman = 1;

		internal const int OutPrecisionTrueType = 4;

		internal const int OutPrecisionCharacter = 2;

		internal const int OutPrecisionString = 1;

		internal const int PitchFixed = 1;

		internal const int QualityDefault = 0;

		internal const int QualityAntialiased = 4;

		internal const int QualityProof = 2;

		internal const int HeaderLength = 12;

		internal const int OutPrecisionOutline = 8;

		internal const int FaceNameLength = 32;

		internal const int PitchVariable = 2;

		/// <summary>
		/// Indexed by FontNames as a base offset plus italicOffset plus boldOffset.
		/// </summary>
		private static readonly string[] FallbackNames;

		/// <summary>
		/// Set only by Read to one of two values. Summed with italicOffset to pick a table slot.
		/// </summary>
		private int boldOffset;

		private int charSet;

		/// <summary>
		/// Null until FontNames first resolves it; after that it is reused for every call.
		/// </summary>
		private seytzg fontNames;

		private int height;

		private int italicOffset;

		private int pitchAndFamily;

		private bool underline;

		private bool strikeout;

		private float width;

		private string faceName = string.Empty;
	}
}
