using System;
using System.Collections;
namespace IronPdf.Extensions
{
	internal sealed class wxezce : wxezcb
	{
		/// <summary>
		/// Constants naming the mode values. Only modes 0, 1 and 3 have cases in ykkeyt, where they
		/// send characters to fontName, alternateName and extraText; ykkeyv assigns mode through
		/// wxfbbf.ohecwr rather than through these names.
		/// </summary>
		private const string DefaultNumberText = "0";

		private const int AlternateNameMode = 1;

		private const int FourthMode = 4;

		private const int IgnoredMode = 5;

		private const int SecondaryMode = 2;

		private const int NameMode = 0;

		private const int ExtraTextMode = 3;

		/// <summary>
		/// Record fields, filled by ykkeyv and ykkeyt while a font entry is being read. ykkeyz
		/// clears them after each registration; it does not clear fonts or fontRegistry.
		/// </summary>
		private int indexValue;

		/// <summary>
		/// Resolved fonts, keyed by fontKey; ykkeyh reads this table. It is created only in
		/// Initialize, so the parameterless constructor leaves it unassigned until ykkeyy supplies
		/// a parent.
		/// </summary>
		private Hashtable fonts;

		private int sizeValue;

		private wxezbr fontRegistry;

		private int mode;

		private string styleValue = string.Empty;

		private string extraAttribute = string.Empty;

		private string alternateName = string.Empty;

		private string styleName = string.Empty;

		private string fontName = string.Empty;

		private string fontKey = string.Empty;

		private string extraText = string.Empty;

		private string familyType = string.Empty;

		private string variantType = string.Empty;

		/// <summary>
		/// Skips Initialize entirely, so no table, registry or reset exists until ykkeyy is called
		/// with a parent.
		/// </summary>
		public wxezce()
			: base(null)
		{
		}

		public wxezce(wxezbs parent)
			: base(parent)
		{
			styleValue = string.Empty;
			extraAttribute = string.Empty;
			alternateName = string.Empty;
			styleName = string.Empty;
			fontName = string.Empty;
			fontKey = string.Empty;
			extraText = string.Empty;
			familyType = string.Empty;
			variantType = string.Empty;
			// Initialize with this flag also runs the font cache setup.
			Initialize(wxfbbf.ohecwr(1) != 0);
		}

		/// <summary>
		/// Looks the name up, and while the result's buewqp is null, cuts the name at its last
		/// separator and tries again. For a name with two separators, that is at most three
		/// lookups: the full name, the text before the last separator, then the text before the one
		/// before it. The last result is returned even if buewqp is still null, so callers must
		/// check it.
		/// </summary>
		private wxeyyb FindFont(string name)
		{
			int index = -1;
			wxeyyb result = wxeyyc.dmhehk(name);
			while (result.buewqp == null)
			{
				index = name.LastIndexOf(wxfbbi.ohecxb("", 63694), (StringComparison)wxfbbf.ohecwr(2));
				// Stops when no separator lies beyond the bound from wxfbbf.ohecwr(0), so the name
				// is never cut down to nothing.
				if (index <= wxfbbf.ohecwr(0))
				{
					break;
				}
				name = name.Substring(wxfbbf.ohecwr(0), index);
				result = wxeyyc.dmhehk(name);
			}
			return result;
		}

		private void InitializeFontCache()
		{
			wxeyyc.dmheic();
		}

		/// <summary>
		/// Replaces the fonts table, which drops every font resolved so far. fontRegistry is
		/// refreshed only when a parent exists. The record state is cleared before the optional
		/// cache setup.
		/// </summary>
		private void Initialize(bool loadFonts)
		{
			fonts = new Hashtable();
			if (fgjaag != null)
			{
				fontRegistry = fgjaag.qpdsmr();
			}
			ykkeyz();
			if (loadFonts)
			{
				InitializeFontCache();
			}
		}

		/// <summary>
		/// Ends one font record. Both the name and the key must be present, or the record is left
		/// uncleared and nothing is stored. It then optionally adds the font to the parent's
		/// registry and resolves a font into the fonts table.
		/// </summary>
		private void RegisterCurrentFont()
		{
			fontName = fontName.Trim();
			if (fontName.Length == 0)
			{
				return;
			}
			if (fontKey.Length == 0)
			{
				return;
			}
			// Keeps only the text before the first occurrence of a marker, so any trailing part
			// after it is not used for lookup.
			if (fontName.Length > wxfbbf.ohecwr(0) && fontName.IndexOf(wxfbbi.ohecxb("", 59426), (StringComparison)wxfbbf.ohecwr(2)) >= wxfbbf.ohecwr(0))
			{
				fontName = fontName.Substring(wxfbbf.ohecwr(0), fontName.IndexOf(wxfbbi.ohecxb("", 59426), (StringComparison)wxfbbf.ohecwr(2)));
			}
			if (fgjaag.qpdsng())
			{
				// An empty styleValue is replaced by fixed text before parsing; otherwise
				// styleValue must be integer text, or int.Parse throws. If agwsip rejects the
				// primary name, the alternate name is tried once with the same key and value.
				if (!fontRegistry.agwsip(fontKey, fontName, int.Parse((styleValue == string.Empty) ? wxfbbi.ohecxb("", 59198) : styleValue)) && alternateName.Length > wxfbbf.ohecwr(0))
				{
					fontRegistry.agwsip(fontKey, alternateName, int.Parse((styleValue == string.Empty) ? wxfbbi.ohecxb("", 59198) : styleValue));
				}
			}
			if (fgjaag.qpdsnf())
			{
				string name = fontName;
				wxeyyb font = FindFont(name);
				// Lookup order is the trimmed name, then alternateName, then the fixed candidates
				// below.
				if (font.buewqp == null && alternateName.Length > wxfbbf.ohecwr(0))
				{
					font = FindFont(alternateName);
				}
				if (font.buewqp == null)
				{
					// Each test asks whether the fixed candidate contains the record's name, not
					// the other way round. The name is never empty here because of the early
					// return.
					if (wxfbbi.ohecxb("", 59694).IndexOf(name, (StringComparison)wxfbbf.ohecwr(29)) > -1)
					{
						font = wxeyyc.dmhehk(wxfbbi.ohecxb("", 59694));
					}
					else if (wxfbbi.ohecxb("", 62283).IndexOf(name, (StringComparison)wxfbbf.ohecwr(29)) > -1)
					{
						font = wxeyyc.dmhehk(wxfbbi.ohecxb("", 62283));
					}
					else if (wxfbbi.ohecxb("", 59794).IndexOf(name, (StringComparison)wxfbbf.ohecwr(29)) > -1)
					{
						font = wxeyyc.dmhehk(wxfbbi.ohecxb("", 59794));
					}
					else if (wxfbbi.ohecxb("", 60185).IndexOf(name, (StringComparison)wxfbbf.ohecwr(29)) > -1)
					{
						font = wxeyyc.dmhehk(wxfbbi.ohecxb("", 60185));
					}
					else if (wxfbbi.ohecxb("", 59239).IndexOf(name, (StringComparison)wxfbbf.ohecwr(29)) > -1)
					{
						font = wxeyyc.dmhehk(wxfbbi.ohecxb("", 59239));
					}
					else
					{
						// Unmatched names fall back to the same candidate as the second test, so a
						// font is always stored for the key.
						font = wxeyyc.dmhehk(wxfbbi.ohecxb("", 62283));
					}
				}
				// Hashtable assignment overwrites any earlier font stored under the same key.
				fonts[fontKey] = font;
			}
			ykkeyz();
		}

		public override bool ykkeys()
		{
			return wxfbbf.ohecwr(1) != 0;
		}

		/// <summary>
		/// Returns the font stored by RegisterCurrentFont for this key; a key never registered
		/// yields the Hashtable's null.
		/// </summary>
		public wxeyyb ykkeyh(string key)
		{
			return (wxeyyb)fonts[key];
		}

		/// <summary>
		/// Appends the character to the field chosen by the current mode. Any mode without a case
		/// here, including those set through ykkeyv, drops the character.
		/// </summary>
		public override bool ykkeyt(int character)
		{
			switch (mode)
			{
			case 0:
				fontName += (char)character;
				break;
			case 1:
				alternateName += (char)character;
				break;
			case 3:
				extraText += (char)character;
				break;
			}
			return wxfbbf.ohecwr(1) != 0;
		}

		/// <summary>
		/// Registration happens only when the group closes in mode 0. Mode is reset afterwards, so
		/// characters arriving later go to fontName.
		/// </summary>
		public override bool ykkeyu()
		{
			if (mode == 0)
			{
				RegisterCurrentFont();
			}
			mode = wxfbbf.ohecwr(0);
			return wxfbbf.ohecwr(1) != 0;
		}

		/// <summary>
		/// Each recognised attribute name routes its value to a setter or changes mode. The tests
		/// are independent ifs, so every match runs and a later one can override an earlier change.
		/// Several names share one ykkeym value, and family-type names pass their own name to
		/// ykkeyq.
		/// </summary>
		public override bool ykkeyv(wxezcm attribute)
		{
			bool handled = wxfbbf.ohecwr(1) != 0;
			if (attribute.ysxmgp.Equals(wxfbbi.ohecxb("", 58053)))
			{
				ykkeyo(attribute.ysxmgv);
				handled = wxfbbf.ohecwr(1) != 0;
			}
			if (attribute.ysxmgp.Equals(wxfbbi.ohecxb("", 62732)))
			{
				ykkeyj(attribute.ysxmgv);
				handled = wxfbbf.ohecwr(1) != 0;
			}
			if (attribute.ysxmgp.Equals(wxfbbi.ohecxb("", 60761)))
			{
				ykkeym(wxfbbi.ohecxb("", 59666));
				handled = wxfbbf.ohecwr(1) != 0;
			}
			if (attribute.ysxmgp.Equals(wxfbbi.ohecxb("", 58665)))
			{
				ykkeym(wxfbbi.ohecxb("", 59666));
				handled = wxfbbf.ohecwr(1) != 0;
			}
			if (attribute.ysxmgp.Equals(wxfbbi.ohecxb("", 60440)))
			{
				ykkeym(wxfbbi.ohecxb("", 62911));
				handled = wxfbbf.ohecwr(1) != 0;
			}
			if (attribute.ysxmgp.Equals(wxfbbi.ohecxb("", 59225)))
			{
				ykkeym(wxfbbi.ohecxb("", 59481));
				handled = wxfbbf.ohecwr(1) != 0;
			}
			if (attribute.ysxmgp.Equals(wxfbbi.ohecxb("", 60417)))
			{
				ykkeym(wxfbbi.ohecxb("", 61202));
				handled = wxfbbf.ohecwr(1) != 0;
			}
			if (attribute.ysxmgp.Equals(wxfbbi.ohecxb("", 58114)))
			{
				ykkeym(wxfbbi.ohecxb("", 58272));
				handled = wxfbbf.ohecwr(1) != 0;
			}
			if (attribute.ysxmgp.Equals(wxfbbi.ohecxb("", 61050)))
			{
				ykkeym(wxfbbi.ohecxb("", 61306));
				handled = wxfbbf.ohecwr(1) != 0;
			}
			if (attribute.ysxmgp.Equals(wxfbbi.ohecxb("", 62510)))
			{
				ykkeym(wxfbbi.ohecxb("", 58255));
				handled = wxfbbf.ohecwr(1) != 0;
			}
			if (attribute.ysxmgp.Equals(wxfbbi.ohecxb("", 61126)))
			{
				ykkeyp(attribute.ysxmgv);
				handled = wxfbbf.ohecwr(1) != 0;
			}
			if (attribute.ysxmgp.Equals(wxfbbi.ohecxb("", 60081)))
			{
				ykkeyi(attribute.ysxmgv);
				handled = wxfbbf.ohecwr(1) != 0;
			}
			if (attribute.ysxmgp.Equals(wxfbbi.ohecxb("", 58782)))
			{
				ykkeyq(wxfbbi.ohecxb("", 58782));
				handled = wxfbbf.ohecwr(1) != 0;
			}
			if (attribute.ysxmgp.Equals(wxfbbi.ohecxb("", 57401)))
			{
				ykkeyq(wxfbbi.ohecxb("", 57401));
				handled = wxfbbf.ohecwr(1) != 0;
			}
			if (attribute.ysxmgp.Equals(wxfbbi.ohecxb("", 61261)))
			{
				ykkeyq(wxfbbi.ohecxb("", 61261));
				handled = wxfbbf.ohecwr(1) != 0;
			}
			if (attribute.ysxmgp.Equals(wxfbbi.ohecxb("", 62013)))
			{
				ykkeyq(wxfbbi.ohecxb("", 62013));
				handled = wxfbbf.ohecwr(1) != 0;
			}
			if (attribute.ysxmgp.Equals(wxfbbi.ohecxb("", 57778)))
			{
				ykkeyq(wxfbbi.ohecxb("", 57778));
				handled = wxfbbf.ohecwr(1) != 0;
			}
			if (attribute.ysxmgp.Equals(wxfbbi.ohecxb("", 62158)))
			{
				ykkeyq(wxfbbi.ohecxb("", 62158));
				handled = wxfbbf.ohecwr(1) != 0;
			}
			if (attribute.ysxmgp.Equals(wxfbbi.ohecxb("", 63083)))
			{
				ykkeyq(wxfbbi.ohecxb("", 63083));
				handled = wxfbbf.ohecwr(1) != 0;
			}
			if (attribute.ysxmgp.Equals(wxfbbi.ohecxb("", 62587)))
			{
				ykkeyq(wxfbbi.ohecxb("", 62587));
				handled = wxfbbf.ohecwr(1) != 0;
			}
			if (attribute.ysxmgp.Equals(wxfbbi.ohecxb("", 59226)))
			{
				mode = wxfbbf.ohecwr(7);
				handled = wxfbbf.ohecwr(1) != 0;
			}
			if (attribute.ysxmgp.Equals(wxfbbi.ohecxb("", 59093)))
			{
				mode = wxfbbf.ohecwr(6);
				handled = wxfbbf.ohecwr(1) != 0;
			}
			if (attribute.ysxmgp.Equals(wxfbbi.ohecxb("", 60422)))
			{
				mode = wxfbbf.ohecwr(1);
				handled = wxfbbf.ohecwr(1) != 0;
			}
			if (attribute.ysxmgp.Equals(wxfbbi.ohecxb("", 59184)))
			{
				mode = wxfbbf.ohecwr(2);
				handled = wxfbbf.ohecwr(1) != 0;
			}
			if (attribute.ysxmgp.Equals(wxfbbi.ohecxb("", 60607)))
			{
				ykkeyr(wxfbbi.ohecxb("", 60607));
				handled = wxfbbf.ohecwr(1) != 0;
			}
			if (attribute.ysxmgp.Equals(wxfbbi.ohecxb("", 57478)))
			{
				ykkeyr(wxfbbi.ohecxb("", 57478));
				handled = wxfbbf.ohecwr(1) != 0;
			}
			// This key was already tested above; this later mode assignment is the one that
			// remains.
			if (attribute.ysxmgp.Equals(wxfbbi.ohecxb("", 59184)))
			{
				mode = wxfbbf.ohecwr(29);
				handled = wxfbbf.ohecwr(1) != 0;
			}
			if (attribute.ysxmgp.Equals(wxfbbi.ohecxb("", 61579)))
			{
				ykkeyk(attribute.ysxmgv);
				handled = wxfbbf.ohecwr(1) != 0;
			}
			// Records the last attribute seen in the base field, whether or not any test matched.
			fgjaae = attribute;
			return handled;
		}

		public override bool ykkeyw()
		{
			return wxfbbf.ohecwr(1) != 0;
		}

		public override bool ykkeyx()
		{
			return wxfbbf.ohecwr(1) != 0;
		}

		public void ykkeyi(string value)
		{
			// Throws through int.Parse when the value is not integer text.
			indexValue = int.Parse(value);
		}

		public void ykkeyj(string value)
		{
			// An empty style value is stored as fixed default text, so RegisterCurrentFont can
			// parse it.
			if (value.Length == 0)
			{
				value = wxfbbi.ohecxb("", 58548);
			}
			styleValue = value;
		}

		public void ykkeyk(string value)
		{
			extraAttribute = value;
		}

		public void ykkeyl(string value)
		{
			alternateName = value;
		}

		public void ykkeym(string value)
		{
			styleName = value;
		}

		public void ykkeyn(string value)
		{
			fontName = value;
		}

		public void ykkeyo(string value)
		{
			fontKey = value;
		}

		/// <summary>
		/// Re-initialising for the same parent is skipped. A different parent rebuilds the fonts
		/// table and registry, and already resolved fonts are lost.
		/// </summary>
		public override void ykkeyy(wxezbs parent)
		{
			if (fgjaag != null && fgjaag.Equals(parent))
			{
				return;
			}
			fgjaag = parent;
			Initialize(wxfbbf.ohecwr(1) != 0);
		}

		public void ykkeyp(string value)
		{
			// Throws through int.Parse when the value is not integer text.
			sizeValue = int.Parse(value);
		}

		public void ykkeyq(string value)
		{
			familyType = value;
		}

		/// <summary>
		/// Clears only the per-record state, so the next record starts empty in the fontName mode.
		/// </summary>
		public override void ykkeyz()
		{
			familyType = string.Empty;
			fontName = string.Empty;
			indexValue = wxfbbf.ohecwr(0);
			extraText = string.Empty;
			extraAttribute = string.Empty;
			variantType = string.Empty;
			styleName = string.Empty;
			styleValue = string.Empty;
			sizeValue = wxfbbf.ohecwr(0);
			alternateName = string.Empty;
			mode = wxfbbf.ohecwr(0);
			fontKey = string.Empty;
		}

		public void ykkeyr(string value)
		{
			variantType = value;
		}
	}
}
