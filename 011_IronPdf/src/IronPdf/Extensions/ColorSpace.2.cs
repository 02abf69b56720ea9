/*
 * Holds one colour-space setting (a kind, a colour-space index, a scaled value and a profile) and
 * writes it to a stream as a fixed sequence of byte blocks. The static constructor decodes every
 * block once, and all instances share them. A constructor fills the fields either from raw inputs
 * or by copying another ColorSpace, while keeping its own method value. yvufcq picks a header from
 * method and kind. It then writes that header, the colour-space block, ValueMarker, the encoded
 * scaled value, ProfileMarker and the encoded profile, and finally hands the stream to
 * uadbam.vbxiop. It writes nothing when a field is zero or no header matches.
 */
namespace IronPdf.Extensions {
	
	internal class ColorSpace : lmbtdz {
		
		/// <summary>
		/// Value1 and Value1Alt both hold 1, and Value2 and Value2Alt both hold 2, so either name
		/// of a pair compares equal.
		/// </summary>
		protected internal const int Value8 = 8;
		
		protected internal const int Value15 = 15;
		
		protected internal const int Value2 = 2;
		
		protected internal const int Value32 = 32;
		
		protected internal const int Value1 = 1;
		
		protected internal const int Value0 = 0;
		
		protected internal const int Value4 = 4;
		
		protected internal const int Value1Alt = 1;
		
		protected internal const int Value2Alt = 2;
		
		protected internal const int Value16 = 16;
		
		/// <summary>
		/// Each ColourSpaceN constant holds N, the same number as the GetColourSpaceData case that
		/// returns SpaceDataN, so passing ColourSpace7 as colourSpace selects SpaceData7.
		/// </summary>
		public const int ColourSpace5 = 5;
		
		public const int ColourSpace8 = 8;
		
		public const int ColourSpace9 = 9;
		
		public const int ColourSpace4 = 4;
		
		public const int ColourSpace7 = 7;
		
		public const int ColourSpace2 = 2;
		
		public const int ColourSpace21 = 21;
		
		public const int ColourSpace23 = 23;
		
		public const int ColourSpace24 = 24;
		
		public const int ColourSpace6 = 6;
		
		public const int ColourSpace0 = 0;
		
		public const int ColourSpace3 = 3;
		
		public const int ColourSpace1 = 1;
		
		public const int ColourSpace22 = 22;
		
		public const int ColourSpace11 = 11;
		
		public const int ColourSpace17 = 17;
		
		public const int ColourSpace14 = 14;
		
		public const int ColourSpace12 = 12;
		
		public const int ColourSpace18 = 18;
		
		public const int ColourSpace15 = 15;
		
		public const int ColourSpace13 = 13;
		
		public const int ColourSpace19 = 19;
		
		public const int ColourSpace16 = 16;
		
		public const int ColourSpace10 = 10;
		
		public const int ColourSpace20 = 20;
		
		/// <summary>
		/// These blocks are filled once by the static constructor and shared by every instance.
		/// yvufcq writes them straight to the stream, so altering one array's contents changes the
		/// output of all instances.
		/// </summary>
		protected internal static readonly byte[] ProfileMarker;
		
		protected internal static readonly byte[] SpaceData5;
		
		protected internal static readonly byte[] SpaceData8;
		
		protected internal static readonly byte[] SpaceData9;
		
		protected internal static readonly byte[] SpaceData4;
		
		protected internal static readonly byte[] SpaceData7;
		
		protected internal static readonly byte[] SpaceData2;
		
		protected internal static readonly byte[] SpaceData21;
		
		protected internal static readonly byte[] SpaceData23;
		
		protected internal static readonly byte[] SpaceData24;
		
		protected internal static readonly byte[] SpaceData6;
		
		protected internal static readonly byte[] SpaceData3;
		
		protected internal static readonly byte[] SpaceData1;
		
		protected internal static readonly byte[] SpaceData22;
		
		protected internal static readonly byte[] SpaceData11;
		
		protected internal static readonly byte[] SpaceData17;
		
		protected internal static readonly byte[] SpaceData14;
		
		protected internal static readonly byte[] SpaceData12;
		
		protected internal static readonly byte[] SpaceData18;
		
		protected internal static readonly byte[] SpaceData15;
		
		protected internal static readonly byte[] SpaceData13;
		
		protected internal static readonly byte[] SpaceData19;
		
		protected internal static readonly byte[] SpaceData16;
		
		protected internal static readonly byte[] SpaceData10;
		
		protected internal static readonly byte[] SpaceData20;
		
		protected internal static readonly byte[] ValueMarker;
		
		protected internal static readonly byte[] MethodSevenHeaderD;
		
		protected internal static readonly byte[] MethodSevenHeaderA;
		
		protected internal static readonly byte[] MethodSevenHeaderC;
		
		protected internal static readonly byte[] MethodSevenHeaderB;
		
		protected internal static readonly byte[] MethodOneHeaderD;
		
		protected internal static readonly byte[] MethodOneHeaderF;
		
		protected internal static readonly byte[] MethodOneHeaderA;
		
		protected internal static readonly byte[] MethodOneHeaderC;
		
		protected internal static readonly byte[] MethodOneHeaderB;
		
		protected internal static readonly byte[] MethodOneHeaderE;
		
		/// <summary>
		/// Wraps the profile source together with uadbam. It is encoded through fjkcly and vyokam
		/// as the last field yvufcq writes.
		/// </summary>
		private readonly lmbteq profile;
		
		/// <summary>
		/// Combined with method, this selects which header block opens the output.
		/// </summary>
		private readonly int kind;
		
		/// <summary>
		/// Index into the SpaceData blocks; see GetColourSpaceData for how out-of-range values are
		/// handled.
		/// </summary>
		private readonly int colourSpace;
		
		/// <summary>
		/// Both constructors assign scaledValue and method, so these initial values are always
		/// replaced before any other member reads them.
		/// </summary>
		private readonly int scaledValue = lmbyhb.ykscjw(41);
		
		private readonly int method = lmbyhb.ykscjw(1);
		
		/// <summary>
		/// Runs once before the class is first used, decoding each block with lmbtbg.avcx from the
		/// value lmbyha.ykscjw returns for its number.
		/// </summary>
		static ColorSpace() {
			ProfileMarker = lmbtbg.avcx(lmbyha.ykscjw(256401));
			SpaceData5 = lmbtbg.avcx(lmbyha.ykscjw(256135));
			SpaceData8 = lmbtbg.avcx(lmbyha.ykscjw(256157));
			SpaceData9 = lmbtbg.avcx(lmbyha.ykscjw(256044));
			SpaceData4 = lmbtbg.avcx(lmbyha.ykscjw(256032));
			SpaceData7 = lmbtbg.avcx(lmbyha.ykscjw(256146));
			SpaceData2 = lmbtbg.avcx(lmbyha.ykscjw(256234));
			SpaceData21 = lmbtbg.avcx(lmbyha.ykscjw(256489));
			SpaceData23 = lmbtbg.avcx(lmbyha.ykscjw(256509));
			SpaceData24 = lmbtbg.avcx(lmbyha.ykscjw(256274));
			SpaceData6 = lmbtbg.avcx(lmbyha.ykscjw(256357));
			SpaceData3 = lmbtbg.avcx(lmbyha.ykscjw(256293));
			SpaceData1 = lmbtbg.avcx(lmbyha.ykscjw(256317));
			SpaceData22 = lmbtbg.avcx(lmbyha.ykscjw(256226));
			SpaceData11 = lmbtbg.avcx(lmbyha.ykscjw(256242));
			SpaceData17 = lmbtbg.avcx(lmbyha.ykscjw(256323));
			SpaceData14 = lmbtbg.avcx(lmbyha.ykscjw(256343));
			SpaceData12 = lmbtbg.avcx(lmbyha.ykscjw(256379));
			SpaceData18 = lmbtbg.avcx(lmbyha.ykscjw(256335));
			SpaceData15 = lmbtbg.avcx(lmbyha.ykscjw(256198));
			SpaceData13 = lmbtbg.avcx(lmbyha.ykscjw(256218));
			SpaceData19 = lmbtbg.avcx(lmbyha.ykscjw(256449));
			SpaceData16 = lmbtbg.avcx(lmbyha.ykscjw(256467));
			SpaceData10 = lmbtbg.avcx(lmbyha.ykscjw(256055));
			SpaceData20 = lmbtbg.avcx(lmbyha.ykscjw(256011));
			ValueMarker = lmbtbg.avcx(lmbyha.ykscjw(256497));
			MethodSevenHeaderD = lmbtbg.avcx(lmbyha.ykscjw(256458));
			MethodSevenHeaderA = lmbtbg.avcx(lmbyha.ykscjw(256310));
			MethodSevenHeaderC = lmbtbg.avcx(lmbyha.ykscjw(256269));
			MethodSevenHeaderB = lmbtbg.avcx(lmbyha.ykscjw(256185));
			MethodOneHeaderD = lmbtbg.avcx(lmbyha.ykscjw(256176));
			MethodOneHeaderF = lmbtbg.avcx(lmbyha.ykscjw(256260));
			MethodOneHeaderA = lmbtbg.avcx(lmbyha.ykscjw(256283));
			MethodOneHeaderC = lmbtbg.avcx(lmbyha.ykscjw(256171));
			MethodOneHeaderB = lmbtbg.avcx(lmbyha.ykscjw(256162));
			MethodOneHeaderE = lmbtbg.avcx(lmbyha.ykscjw(256001));
		}
		
		/// <summary>
		/// Copies kind, colour space and scaled value from other, but takes method from the
		/// argument, so a copy can be written with a different header family. A null other throws
		/// NullReferenceException at the first getter call.
		/// </summary>
		protected internal ColorSpace(lmbtgr container, int method, ColorSpace other) : 
				base(container) {
			this.method = method;
			kind = other.GetKind();
			colourSpace = other.GetColourSpace();
			scaledValue = other.GetScaledValue();
			// The copy gets a new lmbteq bound to this instance's uadbam rather than sharing
			// other's wrapper object.
			profile = new lmbteq(uadbam, other.GetProfile());
		}
		
		protected internal ColorSpace(lmbtgr container, int method, int kind, int colourSpace, float scale, lmbtaz 
				profileSource) : 
				base(container) {
			this.method = method;
			this.kind = kind;
			this.colourSpace = colourSpace;
			// The product is capped at lmbyhb.ayca(92), then the int cast drops the fraction. A
			// product of 3.7 under the cap stores 3, and any positive product below 1 stores 0.
			scaledValue = (int)System.Math.Min(scale * lmbyhb.ayca(91), lmbyhb.ayca(92));
			// A zero scaled value also resets colourSpace to lmbyhb.ykscjw(0); yvufcq writes
			// nothing while scaledValue is zero.
			if (scaledValue == 0) this.colourSpace = lmbyhb.ykscjw(0);
			// With no source, the profile is built from a lmbtaz whose three arguments are all
			// lmbyhb.ykscjw(0), so profile is never null.
			if (profileSource == null) {
				profile = new lmbteq(uadbam, new lmbtaz(lmbyhb.ykscjw(0), lmbyhb.ykscjw(0), 
							lmbyhb.ykscjw(0)));
				return;
			}
			profile = new lmbteq(uadbam, profileSource);
		}
		
		/// <summary>
		/// Maps colourSpace to its byte block. Case 0 returns a new array sized by
		/// lmbyhb.ykscjw(0); every other case returns a shared static array, which callers must not
		/// modify.
		/// </summary>
		private byte[] GetColourSpaceData() {
			switch (colourSpace) {
				case 0:
				return new byte[lmbyhb.ykscjw(0)];
				case 1:
				return SpaceData1;
				case 2:
				return SpaceData2;
				case 3:
				return SpaceData3;
				case 4:
				return SpaceData4;
				case 5:
				return SpaceData5;
				case 6:
				return SpaceData6;
				case 7:
				return SpaceData7;
				case 8:
				return SpaceData8;
				case 9:
				return SpaceData9;
				case 10:
				return SpaceData10;
				case 11:
				return SpaceData11;
				case 12:
				return SpaceData12;
				case 13:
				return SpaceData13;
				case 14:
				return SpaceData14;
				case 15:
				return SpaceData15;
				case 16:
				return SpaceData16;
				case 17:
				return SpaceData17;
				case 18:
				return SpaceData18;
				case 19:
				return SpaceData19;
				case 20:
				return SpaceData20;
				case 21:
				return SpaceData21;
				case 22:
				return SpaceData22;
				case 23:
				return SpaceData23;
				case 24:
				return SpaceData24;
				// Indexes outside 0 to 24, such as negatives or 25, fall back to the same block as
				// index 1.
				default:
				return SpaceData1;
			}
		}
		
		protected lmbteq GetProfile() {
			return profile;
		}
		
		protected int GetKind() {
			return kind;
		}
		
		protected int GetColourSpace() {
			return colourSpace;
		}
		
		protected int GetMethod() {
			return method;
		}
		
		protected int GetScaledValue() {
			return scaledValue;
		}
		
		/// <summary>
		/// Serializes the setting into amah; the order of the writes below is the output layout.
		/// </summary>
		public override void yvufcq(System.IO.Stream amah) {
			// Returning here skips every write, including the uadbam.vbxiop call at the end.
			if (colourSpace == 0 || kind == 0 || scaledValue == 0) {
				return;
			}
			byte[] header;
			// method chooses the header family: the MethodOne headers when it equals
			// lmbyhb.ykscjw(1), the MethodSeven headers when it equals lmbyhb.ykscjw(7), and no
			// output for any other value.
			if (method == lmbyhb.ykscjw(1)) {
				if (kind <= lmbyhb.ykscjw(2)) {
					// The switch is keyed on kind minus lmbyhb.ykscjw(1): a result of 0 picks
					// header A, 1 picks B, 3 picks C, and 2 writes nothing.
					switch (kind - lmbyhb.ykscjw(1)) {
						case 0:
						header = MethodOneHeaderA;
						break;
						case 1:
						header = MethodOneHeaderB;
						break;
						case 2:
						return;
						case 3:
						header = MethodOneHeaderC;
						break;
						default:
						// Any other difference falls through here, and D is used only when kind
						// equals lmbyhb.ykscjw(2).
						if (kind != lmbyhb.ykscjw(2)) return;
						header = MethodOneHeaderD;
						break;
					}
				} else if (kind == lmbyhb.ykscjw(35)) {
					header = MethodOneHeaderE;
				} else if (kind == lmbyhb.ykscjw(36)) {
					header = MethodOneHeaderF;
				} else {
					return;
				}
			} else if (method == lmbyhb.ykscjw(7)) {
				switch (kind - lmbyhb.ykscjw(1)) {
					case 0:
					header = MethodSevenHeaderA;
					break;
					case 1:
					header = MethodSevenHeaderB;
					break;
					case 2:
					return;
					case 3:
					header = MethodSevenHeaderC;
					break;
					default:
					if (kind != lmbyhb.ykscjw(2)) return;
					header = MethodSevenHeaderD;
					break;
				}
			} else {
				return;
			}
			// Each block is written in full from offset lmbyhb.ykscjw(0), one after another, with
			// no length prefixes in between.
			amah.Write(header, lmbyhb.ykscjw(0), header.Length);
			byte[] data = GetColourSpaceData();
			amah.Write(data, lmbyhb.ykscjw(0), data.Length);
			amah.Write(ValueMarker, lmbyhb.ykscjw(0), ValueMarker.Length);
			byte[] value = vyokam(scaledValue);
			amah.Write(value, lmbyhb.ykscjw(0), value.Length);
			amah.Write(ProfileMarker, lmbyhb.ykscjw(0), ProfileMarker.Length);
			// The profile's fjkcly value goes through the same vyokam encoding as the scaled value
			// above.
			byte[] profileBytes = vyokam(profile.fjkcly());
			amah.Write(profileBytes, lmbyhb.ykscjw(0), profileBytes.Length);
			// Runs last, after all of this instance's own bytes have been written to amah.
			uadbam.vbxiop(amah);
		}
	}
}
