using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Provides a description of a specific font family and a specific style of that family.
	/// </summary>
	[DebuggerDisplay("{DebuggerDisplay}")]
	internal sealed class FontDescriptor
	{
		/// <summary>
		/// Represents a private storage for the cache identifier prefix.
		/// </summary>
		private const string CacheKeyPrefix = "tk:";

		/// <summary>
		/// Gets a <seealso cref="string" /> which represents the full name of the font.
		/// </summary>
		private string fullName;

		/// <summary>
		/// Gets a <seealso cref="string" /> which represents a meaningful internal cache identifier.
		/// </summary>
		private string cacheName;

		/// <summary>
		/// Gets a <seealso cref="string" /> which represents the perferrad original font identifier.
		/// </summary>
		private string familyName;

		/// <summary>
		/// Represents a <see cref="seyvci">Font Source</see> uesed to supply raw font data.
		/// </summary>
		private readonly seyvci source;

		/// <summary>
		/// Gets a <seealso cref="seyvfk">Font Face</seealso> which represents extended font information.
		/// </summary>
		private readonly seyvfk face;

		/// <summary>
		/// Gets a <seealso cref="seyvfm">Font Style</seealso> which represents detailed font types information.
		/// </summary>
		private readonly seyvfm style;

		/// <summary>
		/// Gets a <seealso cref="bool" /> value indicating whether the font is bold or not.
		/// </summary>
		private bool bold;

		/// <summary>
		/// Gets a <seealso cref="bool" /> value indicating whether the font is italic or not.
		/// </summary>
		private bool italic;

		/// <summary>
		/// Gets a <seealso cref="string" /> object which represents the cache key.
		/// </summary>
		private readonly string key;

		/// <summary>
		/// Gets a <seealso cref="string" /> object which represents the preferred subfamily.
		/// </summary>
		private string subfamily;

		/// <summary>
		/// Gets a <seealso cref="seyvem" /> object which represents the simulated style.
		/// </summary>
		private seyvem simulatedStyle;

		/// <summary>
		/// Gets a <seealso cref="System.Drawing.Font" />  object which identifies the description of the target.
		/// </summary>
		private readonly Font drawingFont;

		/// <summary>
		/// Initializes a new instance of the <see cref="FontDescriptor" /> class.
		/// </summary>
		/// <param name="key">
		/// The cache key of the font.
		/// </param>
		/// <param name="face">
		/// The <see cref="seyvfk" /> object which identifies typographic face of the resulting font object.
		/// </param>
		/// <param name="style">
		/// The <see cref="seyvfm" /> object which defines a typographical style of the resulting font object.
		/// </param>
		/// <param name="simulatedStyle">
		/// The combination of the style values which have to be simulated for this font.
		/// </param>
		/// <param name="drawingFont">
		/// The <see cref="Font" /> object which identifies the description of the target.
		/// </param>
		private FontDescriptor(string key, seyvfk face, seyvfm style, seyvem simulatedStyle, Font drawingFont)
		{
			this.key = key;
			this.face = face;
			this.style = style;
			source = seyvci.wkrkbk(style);
			this.simulatedStyle = simulatedStyle;
			this.drawingFont = drawingFont;
			Initialize();
		}

		/// <summary>
		/// Gets a text which represents this font in the debugger.
		/// </summary>
		internal string DebuggerDisplay
		{
			get
			{
				return string.Format(CultureInfo.InvariantCulture, seyvvz.vgnykm("", 58309), new object[] { FamilyName, Subfamily, CacheName });
			}
		}

		/// <summary>
		/// Gets a <seealso cref="string" /> which represents a meaningful internal cache identifier.
		/// </summary>
		internal string CacheName
		{
			get { return cacheName; }
		}

		/// <summary>
		/// Gets the <see cref="seyvci">Font Source</see> used to supply raw font data.
		/// </summary>
		internal seyvci Source
		{
			get { return source; }
		}

		public string FullName
		{
			get { return fullName; }
		}

		public string FamilyName
		{
			get { return familyName; }
		}

		public seyvfk Face
		{
			get { return face; }
		}

		public seyvfm Style
		{
			get { return style; }
		}

		public bool IsBold
		{
			get { return bold; }
		}

		public bool IsItalic
		{
			get { return italic; }
		}

		public string Key
		{
			get { return key; }
		}

		public string Subfamily
		{
			get { return subfamily; }
		}

		public seyvem SimulatedStyle
		{
			get { return simulatedStyle; }
		}

		internal Font DrawingFont
		{
			get { return drawingFont; }
		}

		/// <summary>
		/// Gets the style suffix which describes whether the current font is bold and italic.
		/// </summary>
		private string GetStyleSuffix()
		{
			if (IsBold)
			{
				if (!IsItalic)
					return seyvvz.vgnykm("", 57464);
				return seyvvz.vgnykm("", 57378);
			}
			if (!IsItalic)
				return string.Empty;
			return seyvvz.vgnykm("", 60393);
		}

		/// <summary>
		/// Reads the names and style flags from the font source.
		/// </summary>
		private void Initialize()
		{
			familyName = source.ejqyyh.ypyjhw;
			if (string.IsNullOrEmpty(cacheName) || cacheName.StartsWith(seyvvz.vgnykm("", 60195)))
			{
				cacheName = familyName;
			}
			subfamily = source.ejqyyh.ypyjhx;
			fullName = source.ejqyyh.ypyjhy;
			if (string.IsNullOrEmpty(fullName))
			{
				fullName = familyName;
				if (!string.IsNullOrEmpty(subfamily))
				{
					fullName = fullName + seyvvz.vgnykm("", 61201) + subfamily + seyvvz.vgnykm("", 59370);
				}
			}
			bold = source.ejqyym.dgxmrb;
			italic = source.ejqyym.dgxmrc;
		}

		/// <summary>
		/// Gets an unique identifier from the given parameters.
		/// </summary>
		/// <param name="name">
		/// The raw identifier.
		/// </param>
		/// <param name="style">
		/// The <see cref="seyvbu" /> object which describes the style of the identifier.
		/// </param>
		/// <returns>
		///     <seealso cref="string" /> which represents an internal cache identifier.
		/// </returns>
		internal static string GetCacheKey(string name, seyvbu style)
		{
			string suffix = string.Empty;
			if (style.xldgmd)
			{
				switch (style.xldgme)
				{
					case seyvem.ygxgsk:
						break;
					case seyvem.ygxgsl:
						suffix = seyvvz.vgnykm("", 61441);
						break;
					case seyvem.ygxgsm:
						suffix = seyvvz.vgnykm("", 57843);
						break;
					case seyvem.ygxgsn:
						suffix = seyvvz.vgnykm("", 62337);
						break;
					default:
						throw new ArgumentOutOfRangeException(seyvvz.vgnykm("", 62536));
				}
			}
			string[] parts = new string[6];
			parts[0] = seyvvz.vgnykm("", 61652);
			parts[1] = name.ToLowerInvariant();
			parts[2] = style.btdbfa ? seyvvz.vgnykm("", 58851) : seyvvz.vgnykm("", 59483);
			parts[3] = style.btdbey ? seyvvz.vgnykm("", 59697) : seyvvz.vgnykm("", 63469);
			parts[4] = seyvvz.vgnykm("", 58940);
			parts[5] = suffix;
			return string.Concat(parts);
		}

		/// <summary>
		/// Gets an unique identifier from the given name and style flags.
		/// </summary>
		internal static string GetCacheKey(string name, bool bold, bool italic)
		{
			return GetCacheKey(name, new seyvbu(seyveq.coooeq(bold, italic)));
		}

		/// <summary>
		/// Gets the cached font for the given name and style, or creates and caches a new one.
		/// </summary>
		public static FontDescriptor GetOrCreate(string name, seyvbu style)
		{
			string cacheKey = GetCacheKey(name, style);
			try
			{
				seyvif.docxfi();
				FontDescriptor result;
				if (seyvce.xslfnr(cacheKey, out result))
				{
					return result;
				}
				seyvbt family = seyvbs.ydqhkb(name, style, cacheKey);
				if (family == null)
				{
					throw new InvalidOperationException(seyvvz.vgnykm("", 62584));
				}
				Font font = null;
				seyvfk fontFace;
				seyvbz systemFamily = family as seyvbz;
				if (systemFamily != null)
				{
					font = systemFamily.ffjxmz;
					fontFace = seyvfk.omdrtm(font);
				}
				else
				{
					fontFace = seyvfk.omdrtf(name);
				}
				seyvfm fontStyle = seyvbs.ydqhjz(family.fwwtqw);
				result = new FontDescriptor(cacheKey, fontFace, fontStyle, family.fwwtqz, font);
				seyvce.xslfnq(result);
				return result;
			}
			finally
			{
				seyvif.docxfk();
			}
		}

		/// <summary>
		/// Gets the cached font for the given <see cref="Font" />, or creates and caches a new one.
		/// </summary>
		public static FontDescriptor FromFont(Font font)
		{
			string cacheKey = GetCacheKey(font);
			FontDescriptor result;
			if (seyvce.xslfnr(cacheKey, out result))
			{
				return result;
			}
			seyvfk fontFace = seyvfk.omdrtm(font);
			seyvfm fontStyle = seyvfm.bpkkvs(cacheKey, font);
			seyvem simulated = seyvem.ygxgsk;
			if (font.Bold && !fontStyle.vqhnlo.ejqyym.dgxmrb)
			{
				simulated |= seyvem.ygxgsl;
			}
			if (font.Italic && !fontStyle.vqhnlo.ejqyym.dgxmrc)
			{
				simulated |= seyvem.ygxgsm;
			}
			result = new FontDescriptor(cacheKey, fontFace, fontStyle, simulated, font);
			seyvce.xslfnq(result);
			return result;
		}

		/// <summary>
		/// Gets an unique identifier for the given <see cref="Font" />.
		/// </summary>
		internal static string GetCacheKey(Font font)
		{
			string name = font.Name;
			FontStyle fontStyle = font.Style;
			string[] parts = new string[5];
			parts[0] = seyvvz.vgnykm("", 58966);
			parts[1] = name.ToLowerInvariant();
			parts[2] = (fontStyle & FontStyle.Italic) == FontStyle.Italic ? seyvvz.vgnykm("", 59229) : seyvvz.vgnykm("", 58772);
			parts[3] = (fontStyle & FontStyle.Bold) == FontStyle.Bold ? seyvvz.vgnykm("", 57983) : seyvvz.vgnykm("", 59175);
			parts[4] = seyvvz.vgnykm("", 57423);
			return string.Concat(parts);
		}
	}
}
