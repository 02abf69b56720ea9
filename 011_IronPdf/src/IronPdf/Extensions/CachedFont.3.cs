/*
 * Resolves font faces and caches them under a key built from the lowercased family name plus style
 * flags. FromFamily and FromFont each build a key and return the entry found under it; otherwise
 * they build a new CachedFont and pass it to rtmafw.ybrfow. The private constructor stores the
 * source and typeface and derives the face info from the typeface. LoadNames then fills the
 * family, style, full and lookup names and the bold and italic flags from that face info.
 * FromFamily runs its work between rtmaku.murvhl and rtmaku.murvhn, and the second call sits in a
 * finally block.
 */
using System;
using System.Drawing;

namespace IronPdf.Extensions
{
	[System.Diagnostics.DebuggerDisplay("{DebuggerDisplay}")]
	sealed class CachedFont
	{
		const string KeyPrefix = "tk:";

		string fullName;
		string lookupName;
		string familyName;
		readonly rtmaga faceInfo;
		readonly rtmaii fontSource;
		readonly rtmaik typeface;
		bool isBold;
		bool isItalic;
		readonly string cacheKey;
		string styleName;
		/// <summary>
		/// Bit flags set by FromFont: 1 when bold is asked for but the face is not bold, 2 likewise
		/// for italic.
		/// </summary>
		int simulatedStyles;
		readonly Font sourceFont;

		public string FullName
		{
			get
			{
				return fullName;
			}
		}

		internal string DebuggerDisplay
		{
			get
			{
				return string.Format(System.Globalization.CultureInfo.InvariantCulture, rtmakz.ynaqsc("³ÄîÅ⁜ÞÌËÛÎ⁜ÙÓË⁛ÙÌ⁜ÛÔÝÂÌÙ⁙", 61444), FamilyName, StyleName, LookupName);
			}
		}

		internal string LookupName
		{
			get
			{
				return lookupName;
			}
		}

		internal rtmaga FaceInfo
		{
			get
			{
				return faceInfo;
			}
		}

		string GetStyleSuffix()
		{
			if (IsBold)
			{
				if (!IsItalic)
				{
					return rtmakz.ynaqsc("", 58232);
				}

				return rtmakz.ynaqsc("", 59430);
			}

			if (!IsItalic)
			{
				return string.Empty;
			}

			return rtmakz.ynaqsc("", 60318);
		}

		/// <summary>
		/// Builds the key in this order: prefix, lowercased family, one part per flag, a closing
		/// part, then the optional suffix. Because the family is lowercased, "Arial" and "ARIAL"
		/// give the same key.
		/// </summary>
		internal static string GetCacheKey(string family, rtmafn options)
		{
			var suffix = string.Empty;

			// The suffix is added only when dxbdrr is set: dxbdrs 0 adds nothing, 1 to 3 each add
			// their own part, and any other value throws.
			if (options.dxbdrr)
			{
				switch (options.dxbdrs)
				{
					case 0:
						break;
					case 1:
						suffix = rtmakz.ynaqsc("", 62399);
						break;
					case 2:
						suffix = rtmakz.ynaqsc("", 57627);
						break;
					case 3:
						suffix = rtmakz.ynaqsc("", 59972);
						break;
					default:
						throw new ArgumentOutOfRangeException(rtmakz.ynaqsc("", 62044));
				}
			}

			return string.Concat(
				rtmakz.ynaqsc("", 60207),
				family.ToLowerInvariant(),
				options.kqcllk ? rtmakz.ynaqsc("", 60321) : rtmakz.ynaqsc("", 62032),
				options.kqclli ? rtmakz.ynaqsc("", 63695) : rtmakz.ynaqsc("", 60683),
				rtmakz.ynaqsc("", 62178),
				suffix);
		}

		internal static string GetCacheKey(string family, bool firstOption, bool secondOption)
		{
			return CachedFont.GetCacheKey(family, new rtmafn(rtmaho.lktgmf(firstOption, secondOption)));
		}

		public static CachedFont FromFamily(string family, rtmafn options)
		{
			var key = CachedFont.GetCacheKey(family, options);

			CachedFont entry;

			try
			{
				// Paired with murvhn in the finally block, so the closing call runs even when the
				// lookup or face creation throws.
				rtmaku.murvhl();

				if (rtmafw.ybrfow(key, out entry))
				{
					return entry;
				}

				var match = rtmafl.tfcnqo(family, options, key);

				if (match == null)
				{
					throw new InvalidOperationException(rtmakz.ynaqsc("ÙÎ·¨±ÌÿÈ¼»Î¼¹ÛÆ´¸", 61262));
				}

				Font font = null;
				// A match of type rtmafs supplies its own Font, which becomes both the source and
				// SourceFont; any other match builds the source from the family name and leaves
				// SourceFont null.
				var fontMatch = match as rtmafs;
				rtmaii source;
				if (fontMatch != null)
				{
					font = fontMatch.nutrqi;
					source = rtmaii.ueeqtz(font);
				}
				else
				{
					source = rtmaii.ueeqtz(family);
				}

				var face = rtmafl.tfcnqo(match.tejuaj);

				entry = new CachedFont(key, source, face, match.tejuai, font);
				rtmafw.ybrfow(entry);

				return entry;
			}
			finally
			{
				rtmaku.murvhn();
			}
		}

		public string FamilyName
		{
			get
			{
				return familyName;
			}
		}

		public rtmaii FontSource
		{
			get
			{
				return fontSource;
			}
		}

		public rtmaik Typeface
		{
			get
			{
				return typeface;
			}
		}

		public bool IsBold
		{
			get
			{
				return isBold;
			}
		}

		public bool IsItalic
		{
			get
			{
				return isItalic;
			}
		}

		public string CacheKey
		{
			get
			{
				return cacheKey;
			}
		}

		public string StyleName
		{
			get
			{
				return styleName;
			}
		}

		public int SimulatedStyles
		{
			get
			{
				return simulatedStyles;
			}
		}

		internal Font SourceFont
		{
			get
			{
				return sourceFont;
			}
		}

		CachedFont(string key, rtmaii source, rtmaik face, int simulated, Font font)
		{
			cacheKey = key;

			fontSource = source;
			typeface = face;
			// faceInfo must be set before LoadNames runs, because every name and style flag is
			// read from it.
			faceInfo = rtmaga.nlggkj(face);
			sourceFont = font;
			simulatedStyles = simulated;

			LoadNames();
		}

		void LoadNames()
		{
			familyName = faceInfo.kvwjoi.obbvwz;

			// Nothing else assigns lookupName, so on the first call it is empty and falls back to
			// the family name.
			if (string.IsNullOrEmpty(lookupName) || lookupName.StartsWith(rtmakz.ynaqsc("³ÄîÅ", 59934)))
			{
				lookupName = familyName;
			}

			styleName = faceInfo.kvwjoi.obbvxa;
			fullName = faceInfo.kvwjoi.obbvxb;

			// With no full name in the face data, it is built from the family name and, when a
			// style name exists, that style name with text on each side.
			if (string.IsNullOrEmpty(fullName))
			{
				fullName = familyName;

				if (!string.IsNullOrEmpty(styleName))
				{
					fullName = fullName + rtmakz.ynaqsc("¼ÕÊÎ¿»ÌÀ¾ÀÑ¨Ñ÷ÎȼÕÊÎ¿", 60778) + styleName + rtmakz.ynaqsc("¼ÕÊÎ¿»ÌÀ¾ÀÑ¨Ñ÷ÎȼÚŠÑÍÀÂ¼ÕÊÎ¿â÷ÔÀ»ÚŠÒ»Ì»ºÀÖÈÀÌ»À", 63089);
				}
			}

			isBold = faceInfo.kvwjon.vnpwcn;
			isItalic = faceInfo.kvwjon.vnpwco;
		}

		public static CachedFont FromFont(Font font)
		{
			var key = GetFontCacheKey(font);

			CachedFont entry;

			if (rtmafw.ybrfow(key, out entry))
			{
				return entry;
			}

			var source = rtmaii.ueeqtz(font);
			var face = rtmaik.umvcbz(key, font);
			int simulated = 0;

			// Bold is simulated only when it is requested but the face is not bold. For example,
			// requesting Bold|Italic from a face that is italic only gives simulated = 1.
			if (font.Bold && !face.dhyxkm.kvwjon.vnpwcn)
			{
				simulated |= 1;
			}

			if (font.Italic && !face.dhyxkm.kvwjon.vnpwco)
			{
				simulated |= 2;
			}

			entry = new CachedFont(key, source, face, simulated, font);
			rtmafw.ybrfow(entry);

			return entry;
		}

		/// <summary>
		/// Mirrors GetCacheKey for a System.Drawing.Font: its lowercased name, then one part for
		/// the italic style and one for bold.
		/// </summary>
		internal static string GetFontCacheKey(Font font)
		{
			var name = font.Name;
			var style = font.Style;

			return string.Concat(
				rtmakz.ynaqsc("", 59197),
				name.ToLowerInvariant(),
				(style & FontStyle.Italic) == FontStyle.Italic ? rtmakz.ynaqsc("", 58728) : rtmakz.ynaqsc("", 57755),
				(style & FontStyle.Bold) == FontStyle.Bold ? rtmakz.ynaqsc("", 58148) : rtmakz.ynaqsc("", 60199),
				rtmakz.ynaqsc("", 61192));
		}
	}
}
