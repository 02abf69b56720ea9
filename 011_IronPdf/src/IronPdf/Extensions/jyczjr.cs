/*
 * Builds a font table from a stream of tagged entries and single characters. ybdjeu(jyczjz) reads
 * each entry's xckusu tag and either stores a value or switches state. ybdjes(int) appends each
 * character to the name, alternate name or shift text, depending on that state. ybdjet() ends a
 * definition: it registers the font when state is 0 and then returns state to 0. RegisterFont
 * records the name in fontTable and caches a resolved jyczfo per fontKey, then ybdjey clears the
 * per-definition fields so the next definition starts empty.
 */
using System;
using IronPdf.Extensions;
namespace IronPdf.Extensions;

internal sealed class jyczjr : jyczjo
{
	private const string DefaultSpacing = "0";

	private const int StateAlternateName = 1;

	private const int StateExtra = 4;

	private const int StateIgnored = 5;

	private const int StateWidth = 2;

	private const int StateName = 0;

	private const int StateShift = 3;

	private int fontSize;

	/// <summary>
	/// Cache of resolved jyczfo keyed by fontKey. RegisterFont fills it and ybdjes(string) reads
	/// it. Initialize replaces it, so it stays null until a parent is supplied.
	/// </summary>
	private System.Collections.Hashtable fonts;

	private int subscriptPosition;

	private jyczje fontTable;

	/// <summary>
	/// Routes characters: 0 goes to fontName, 1 to alternateName and 3 to shiftText. Any other
	/// value, such as 2, 13 or 26, drops characters.
	/// </summary>
	private int state;

	/// <summary>
	/// Kept as text. An empty value is parsed as 0 by RegisterFont.
	/// </summary>
	private string spacing = string.Empty;

	private string glyphRule = string.Empty;

	private string alternateName = string.Empty;

	private string spacingKind = string.Empty;

	private string fontName = string.Empty;

	private string fontKey = string.Empty;

	private string shiftText = string.Empty;

	private string letterMode = string.Empty;

	private string charMode = string.Empty;

	public jyczjr()
		: base((jyczjf)null)
	{
	}

	/// <summary>
	/// Initialize(true) also clears the fields through ybdjey and fetches fontTable from the
	/// parent.
	/// </summary>
	public jyczjr(jyczjf parent)
		: base(parent)
	{
		spacing = string.Empty;
		glyphRule = string.Empty;
		alternateName = string.Empty;
		spacingKind = string.Empty;
		fontName = string.Empty;
		fontKey = string.Empty;
		shiftText = string.Empty;
		letterMode = string.Empty;
		charMode = string.Empty;
		Initialize(true);
	}

	/// <summary>
	/// Tries the full name, then drops the last space-separated word each round, e.g. "Arial Bold
	/// Italic", then "Arial Bold", then "Arial". It stops when yrjlwv is non-null or no space
	/// remains past position 0, and returns the last attempt even when yrjlwv is still null.
	/// </summary>
	private jyczfo FindFont(string name)
	{
		jyczfo font = null;
		int index = -1;
		while (true)
		{
			font = jyczfp.avff(name);
			if (font.yrjlwv != null)
			{
				return font;
			}
			index = name.LastIndexOf(" ", StringComparison.OrdinalIgnoreCase);
			if (index <= 0)
			{
				return font;
			}
			name = name.Substring(0, index);
		}
	}

	private void ResetFonts()
	{
		jyczfp.pmfafm();
	}

	/// <summary>
	/// fontTable is only refreshed when a parent exists; otherwise the previous table is kept.
	/// </summary>
	private void Initialize(bool resetFonts)
	{
		fonts = new System.Collections.Hashtable();
		if (cohwlt != null)
		{
			fontTable = cohwlt.avhz();
		}
		ybdjey();
		if (resetFonts)
		{
			ResetFonts();
		}
	}

	/// <summary>
	/// Both a non-empty trimmed name and a key are required; without either, nothing is registered.
	/// </summary>
	private void RegisterFont()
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
		// Keeps only the text before the first ';' terminator, so multi-word names stay whole.
		if (fontName.Length > 0 && fontName.IndexOf(";", StringComparison.OrdinalIgnoreCase) >= 0)
		{
			fontName = fontName.Substring(0, fontName.IndexOf(";", StringComparison.OrdinalIgnoreCase)).Trim();
		}
		// Spacing "" becomes 0 and "12" becomes 12, while non-numeric text makes int.Parse throw.
		// When aclaib returns false and an alternate name exists, the same key is retried with the
		// alternate name.
		if (cohwlt.avih() && (!fontTable.aclaib(fontKey, fontName, int.Parse((!(spacing == string.Empty)) ? spacing : "0")) && alternateName.Length > 0))
		{
			fontTable.aclaib(fontKey, alternateName, int.Parse((!(spacing == string.Empty)) ? spacing : "0"));
		}
		if (cohwlt.avif())
		{
			string name = fontName;
			jyczfo font = FindFont(name);
			if (font.yrjlwv == null && alternateName.Length > 0)
			{
				font = FindFont(alternateName);
			}
			// Fallback chooses a character set that contains the whole name as a substring, e.g.
			// name "5" selects "0123456789". A name found in no set falls back to ":;?¿¡".
			if (font.yrjlwv == null)
			{
				if ("0123456789".IndexOf(name, StringComparison.OrdinalIgnoreCase) > -1)
				{
					font = jyczfp.avff("0123456789");
				}
				else if (":;?¿¡".IndexOf(name, StringComparison.OrdinalIgnoreCase) > -1)
				{
					font = jyczfp.avff(":;?¿¡");
				}
				else if ("¡".IndexOf(name, StringComparison.OrdinalIgnoreCase) > -1)
				{
					font = jyczfp.avff("¡");
				}
				else if ("$+<=>^`|~¬÷".IndexOf(name, StringComparison.OrdinalIgnoreCase) > -1)
				{
					font = jyczfp.avff("$+<=>^`|~¬÷");
				}
				else if ("?".IndexOf(name, StringComparison.OrdinalIgnoreCase) > -1)
				{
					font = jyczfp.avff("?");
				}
				else
				{
					font = jyczfp.avff(":;?¿¡");
				}
			}
			// Overwrites any earlier font cached under the same key.
			fonts[fontKey] = font;
		}
		ybdjey();
	}

	public override bool ybdjer()
	{
		return true;
	}

	/// <summary>
	/// Returns null for a key never registered, since the Hashtable indexer yields null.
	/// </summary>
	public jyczfo ybdjes(string key)
	{
		return (jyczfo)fonts[key];
	}

	/// <summary>
	/// The int is cast to a 16-bit char, and the resulting character is appended one at a time.
	/// </summary>
	public override bool ybdjes(int character)
	{
		switch (state)
		{
		case 0:
			fontName += ((char)character).ToString();
			break;
		case 1:
			alternateName += ((char)character).ToString();
			break;
		case 3:
			shiftText += ((char)character).ToString();
			break;
		}
		return true;
	}

	/// <summary>
	/// State resets to 0 even when nothing was registered, so the following characters build a new
	/// name.
	/// </summary>
	public override bool ybdjet()
	{
		if (state == 0)
		{
			RegisterFont();
		}
		state = 0;
		return true;
	}

	/// <summary>
	/// Tags are tested independently with no else, so every matching branch runs; "material"
	/// matches twice and leaves state at 26. Several tags store a fixed string rather than the
	/// entry's value, e.g. both "commasize" and "commaactor" set spacingKind to "commaactor". The
	/// result is always true, and cohwlr keeps the last entry seen.
	/// </summary>
	public override bool ybdjeu(jyczjz entry)
	{
		bool flag = true;
		if (entry.xckusu.Equals("supercript_commands"))
		{
			string text = entry.xckuta;
			ybdjex(text);
			flag = true;
		}
		if (entry.xckusu.Equals("normalspacing"))
		{
			aviw(entry.xckuta);
			flag = true;
		}
		if (entry.xckusu.Equals("commasize"))
		{
			ybdjev("commaactor");
			flag = true;
		}
		if (entry.xckusu.Equals("commaactor"))
		{
			ybdjev("commaactor");
			flag = true;
		}
		if (entry.xckusu.Equals("accentunderlinesize"))
		{
			ybdjev("accentcorrection");
			flag = true;
		}
		if (entry.xckusu.Equals("accentcorrection"))
		{
			ybdjev("accentcorrection");
			flag = true;
		}
		if (entry.xckusu.Equals("extraspace"))
		{
			ybdjev("columsizespace");
			flag = true;
		}
		if (entry.xckusu.Equals("columnsizespaceweightdefault"))
		{
			ybdjev("columnsizespaceweightspecial");
			flag = true;
		}
		if (entry.xckusu.Equals("superscript_size"))
		{
			ybdjev("superscript_size");
			flag = true;
		}
		if (entry.xckusu.Equals("superscriptposition"))
		{
			ybdjev("superscriptposition");
			flag = true;
		}
		if (entry.xckusu.Equals("subscriptposition"))
		{
			// int.Parse throws when the entry value is not numeric.
			ybdjey(entry.xckuta);
			flag = true;
		}
		if (entry.xckusu.Equals("fontsize"))
		{
			aviu(entry.xckuta);
			flag = true;
		}
		if (entry.xckusu.Equals("letterup"))
		{
			ybdjez("letterup");
			flag = true;
		}
		if (entry.xckusu.Equals("letterdown"))
		{
			ybdjez("letterdown");
			flag = true;
		}
		if (entry.xckusu.Equals("wordsize"))
		{
			ybdjez("wordsize");
			flag = true;
		}
		if (entry.xckusu.Equals("wordtab"))
		{
			ybdjez("wordtab");
			flag = true;
		}
		if (entry.xckusu.Equals("wordScale"))
		{
			ybdjez("wordScale");
			flag = true;
		}
		if (entry.xckusu.Equals("tabscale"))
		{
			ybdjez("tabscale");
			flag = true;
		}
		if (entry.xckusu.Equals("tabmultiple"))
		{
			ybdjez("tabmultiple");
			flag = true;
		}
		if (entry.xckusu.Equals("tabpct"))
		{
			ybdjez("tabpct");
			flag = true;
		}
		if (entry.xckusu.Equals("shiftindex"))
		{
			state = 3;
			flag = true;
		}
		if (entry.xckusu.Equals("width"))
		{
			state = 2;
			flag = true;
		}
		if (entry.xckusu.Equals("leftover"))
		{
			state = 1;
			flag = true;
		}
		if (entry.xckusu.Equals("material"))
		{
			state = 13;
			flag = true;
		}
		if (entry.xckusu.Equals("charcode"))
		{
			ybdjfa("charcode");
			flag = true;
		}
		if (entry.xckusu.Equals("charbase"))
		{
			ybdjfa("charbase");
			flag = true;
		}
		if (entry.xckusu.Equals("material"))
		{
			state = 26;
			flag = true;
		}
		if (entry.xckusu.Equals("glyphrule"))
		{
			ybdjet(entry.xckuta);
			flag = true;
		}
		cohwlr = entry;
		return flag;
	}

	public override bool ybdjev()
	{
		return true;
	}

	public override bool ybdjew()
	{
		return true;
	}

	public void aviu(string value)
	{
		fontSize = int.Parse(value);
	}

	/// <summary>
	/// Empty input is stored as "0", so spacing never stays empty through this path.
	/// </summary>
	public void aviw(string value)
	{
		if (value.Length == 0)
		{
			value = "0";
		}
		spacing = value;
	}

	public void ybdjet(string value)
	{
		glyphRule = value;
	}

	public void ybdjeu(string value)
	{
		alternateName = value;
	}

	public void ybdjev(string value)
	{
		spacingKind = value;
	}

	public void ybdjew(string value)
	{
		fontName = value;
	}

	public void ybdjex(string value)
	{
		fontKey = value;
	}

	/// <summary>
	/// A parent equal to the current one changes nothing, so the cache survives. Otherwise the
	/// cache is rebuilt and the font lookup is reset.
	/// </summary>
	public override void ybdjex(jyczjf parent)
	{
		if (cohwlt != null && cohwlt.Equals(parent))
		{
			return;
		}
		cohwlt = parent;
		Initialize(true);
	}

	public void ybdjey(string value)
	{
		subscriptPosition = int.Parse(value);
	}

	public void ybdjez(string value)
	{
		letterMode = value;
	}

	/// <summary>
	/// Clears only per-definition fields; fonts, fontTable and the parent are left untouched.
	/// </summary>
	public override void ybdjey()
	{
		letterMode = string.Empty;
		spacingKind = string.Empty;
		state = 0;
		subscriptPosition = 0;
		fontSize = 0;
		glyphRule = string.Empty;
		alternateName = string.Empty;
		shiftText = string.Empty;
		fontKey = string.Empty;
		charMode = string.Empty;
		fontName = string.Empty;
		spacing = string.Empty;
	}

	public void ybdjfa(string value)
	{
		charMode = value;
	}
}
