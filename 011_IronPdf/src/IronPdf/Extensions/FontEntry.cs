/*
 * Describes one font by a lowercase key, its source, its font program and the names and style bits
 * read from that program. FromName builds an entry from a family name plus options, and FromFont
 * builds one from a System.Drawing.Font. Both first build a key, return whatever wxfahm.klkuge
 * finds for it, and otherwise construct a new entry and pass it to wxfahm.klkugd. The private
 * constructor derives fontInfo from the font program, then LoadNames fills in the names and
 * bold/italic flags, so the getters reflect the program rather than the requested style.
 */
namespace IronPdf.Extensions
{
	using System;
	using System.Globalization;
	using System.Diagnostics;
	using System.Drawing;

	[DebuggerDisplay("{DebuggerDisplay}")]
	internal sealed class FontEntry
	{
		private const string KeyPrefix = "tk:";

		private string fullName;

		private string faceName;

		private string familyName;

		private readonly wxfahq fontInfo;

		private readonly wxfaks source;

		private readonly wxfaku fontProgram;

		private bool isBold;

		private bool isItalic;

		private readonly string key;

		private string styleName;

		private wxfaju styleSimulation;

		private readonly Font font;

		/// <summary>
		/// Picks one of three suffixes for bold, bold italic or italic, and returns an empty string
		/// when the entry is neither.
		/// </summary>
		private string GetStyleSuffix()
		{
			if (IsBold)
			{
				if (!IsItalic)
				{
					return wxfbbi.ohecxb("", 60664);
				}
				return wxfbbi.ohecxb("", 62527);
			}
			if (!IsItalic)
			{
				return string.Empty;
			}
			return wxfbbi.ohecxb("", 61232);
		}

		/// <summary>
		/// Reads everything from fontInfo, so fontInfo must be set before this runs; faceName is
		/// still null when the constructor calls this, so on that path it always takes familyName.
		/// </summary>
		private void LoadNames()
		{
			familyName = fontInfo.ehhtci.ymogta;
			if (string.IsNullOrEmpty(faceName) || faceName.StartsWith(wxfbbi.ohecxb("", 63071)))
			{
				faceName = familyName;
			}
			styleName = fontInfo.ehhtci.ymogtb;
			fullName = fontInfo.ehhtci.ymogtc;
			// Without a full name, one is built from the family name, followed by the style name
			// between two separators when a style name exists.
			if (string.IsNullOrEmpty(fullName))
			{
				fullName = familyName;
				if (!string.IsNullOrEmpty(styleName))
				{
					fullName = fullName + wxfbbi.ohecxb("", 63725) + styleName + wxfbbi.ohecxb("", 60236);
				}
			}
			isBold = fontInfo.ehhtcn.dxdxku;
			isItalic = fontInfo.ehhtcn.dxdxkv;
		}

		/// <summary>
		/// The key is a prefix, the lowercased family name (so names differing only in case share a
		/// key), two style markers taken from options, a separator and a simulation suffix.
		/// </summary>
		internal static string GetKey(string familyName, wxfahc options)
		{
			string suffix = string.Empty;
			// A suffix is added only when options.jtjcye is set; mvjxnm adds none, and any
			// unlisted value throws ArgumentOutOfRangeException.
			if (options.jtjcye)
			{
				switch (options.jtjcyf)
				{
				case wxfaju.mvjxnm:
					break;
				case wxfaju.mvjxnn:
					suffix = wxfbbi.ohecxb("", 59490);
					break;
				case wxfaju.mvjxno:
					suffix = wxfbbi.ohecxb("", 60853);
					break;
				case wxfaju.mvjxnp:
					suffix = wxfbbi.ohecxb("", 61071);
					break;
				default:
					throw new ArgumentOutOfRangeException(wxfbbi.ohecxb("", 62770));
				}
			}
			return wxfbbi.ohecxb("", 61185) + familyName.ToLowerInvariant() + (options.bagycl ? wxfbbi.ohecxb("", 58971) : wxfbbi.ohecxb("", 61317)) + (options.bagycj ? wxfbbi.ohecxb("", 60593) : wxfbbi.ohecxb("", 63600)) + wxfbbi.ohecxb("", 59816) + suffix;
		}

		internal static string GetKey(string familyName, bool bold, bool italic)
		{
			// Wraps the two flags in a wxfahc so the result has exactly the same format as the
			// options overload.
			return FontEntry.GetKey(familyName, new wxfahc(wxfajy.jhgsrj(bold, italic)));
		}

		internal string DebuggerDisplay => string.Format(CultureInfo.InvariantCulture, wxfbbi.ohecxb("", 58390), new object[3]
		{
			FamilyName,
			StyleName,
			FaceName
		});

		internal string FaceName => faceName;

		internal wxfahq FontInfo => fontInfo;

		public static FontEntry FromName(string familyName, wxfahc options)
		{
			string key = FontEntry.GetKey(familyName, options);
			FontEntry entry;
			// brmpjw runs in the finally block, so it is paired with brmpju even when the lookup
			// or the loading throws.
			try
			{
				wxfann.brmpju();
				if (wxfahm.klkuge(key, out entry))
				{
					return entry;
				}
				wxfahb data = wxfaha.rwmktp(familyName, options, key);
				// Nothing is passed to wxfahm.klkugd when this throws, so a later call with the
				// same key tries again.
				if (data == null)
				{
					throw new InvalidOperationException(wxfbbi.ohecxb("", 58511));
				}
				Font font = null;
				wxfahh fontData = data as wxfahh;
				wxfaks source;
				// When the result is a wxfahh, its Font supplies the source and is kept on the
				// entry; otherwise the source comes from the family name and the entry's Font
				// stays null.
				if (fontData != null)
				{
					font = fontData.artcmp;
					source = wxfaks.kwmyoc(font);
				}
				else
				{
					source = wxfaks.kwmynv(familyName);
				}
				wxfaku fontProgram = wxfaha.rwmktn(data.xeohvy);
				entry = new FontEntry(key, source, fontProgram, data.xeohwb, font);
				wxfahm.klkugd(entry);
				return entry;
			}
			finally
			{
				wxfann.brmpjw();
			}
		}

		public string FullName => fullName;

		public string FamilyName => familyName;

		public wxfaks Source => source;

		public wxfaku FontProgram => fontProgram;

		public bool IsBold => isBold;

		public bool IsItalic => isItalic;

		public string Key => key;

		public string StyleName => styleName;

		public wxfaju StyleSimulation => styleSimulation;

		private FontEntry(string key, wxfaks source, wxfaku fontProgram, wxfaju styleSimulation, Font font)
		{
			this.key = key;
			this.source = source;
			this.fontProgram = fontProgram;
			// fontInfo has to be derived before LoadNames, because LoadNames reads every name and
			// style bit from it.
			fontInfo = wxfahq.glwqxn(fontProgram);
			this.font = font;
			this.styleSimulation = styleSimulation;
			LoadNames();
		}

		public static FontEntry FromFont(Font font)
		{
			wxfaku fontProgram = default(wxfaku);
			wxfaju simulation = default(wxfaju);
			string key = FontEntry.GetKey(font);
			FontEntry entry;
			if (wxfahm.klkuge(key, out entry))
			{
				return entry;
			}
			wxfaks source = wxfaks.kwmyoc(font);
			fontProgram = wxfaku.cnuels(key, font);
			// Sets bit 1 when the Font is bold but the program's style bit is not, and bit 2 the
			// same way for italic; a bold italic Font over a program reporting neither style gives
			// 3.
			if (font.Bold && !fontProgram.jkgjtx.ehhtcn.dxdxku)
			{
				simulation = (wxfaju)((int)simulation | 1);
			}
			if (font.Italic && !fontProgram.jkgjtx.ehhtcn.dxdxkv)
			{
				simulation = (wxfaju)((int)simulation | 2);
			}
			entry = new FontEntry(key, source, fontProgram, simulation, font);
			wxfahm.klkugd(entry);
			return entry;
		}

		internal static string GetKey(Font font)
		{
			string name = font.Name;
			FontStyle style = font.Style;
			// Unlike the options overload, this tests italic before bold and adds no simulation
			// suffix, so its keys are built from the Font's own style alone.
			return wxfbbi.ohecxb("", 59293) + name.ToLowerInvariant() + ((style & FontStyle.Italic) == FontStyle.Italic ? wxfbbi.ohecxb("", 60025) : wxfbbi.ohecxb("", 57361)) + ((style & FontStyle.Bold) == FontStyle.Bold ? wxfbbi.ohecxb("", 63203) : wxfbbi.ohecxb("", 62728)) + wxfbbi.ohecxb("", 59183);
		}

		internal Font Font => font;
	}
}
