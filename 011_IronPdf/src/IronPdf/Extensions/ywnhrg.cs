/*
 * Collects font definitions from a stream of element and character callbacks and caches a resolved
 * ywnhnd for each key. ugoglv inspects each element's qwawgy, copies attribute values (qwawhe)
 * into fields, or moves state. ugoglt appends characters to the text field that state selects.
 * ugoglu ends an entry: when state is 0 it runs StoreFont, which may register the font with
 * registry, resolve it through ywnhne, and store it in fonts under fontKey. qjlkev reads that
 * cache, and ugogly swaps the source and rebuilds everything.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class ywnhrg : ywnhrd
	{
		private const string DefaultNumberText = "0";
		private const int StateAlternateName = 1;
		private const int StateFour = 4;
		private const int StateFive = 5;
		private const int StateTwo = 2;
		private const int StateName = 0;
		private const int StateExtra = 3;

		private String styleText = String.Empty;
		private String referenceText = String.Empty;
		private String alternateName = String.Empty;
		private String categoryText = String.Empty;
		private String fontName = String.Empty;
		private String fontKey = String.Empty;

		private String extraText = String.Empty;

		private String optionText = String.Empty;

		private String variantText = String.Empty;

		private int firstNumber;

		/// <summary>
		/// Cache of resolved fonts keyed by fontKey, written only by StoreFont and read by qjlkev;
		/// Initialize replaces it with an empty table.
		/// </summary>
		private Hashtable fonts;

		private int secondNumber;

		/// <summary>
		/// Taken from lddasc.syvvqf() in Initialize, only when lddasc is non-null; StoreFont uses
		/// it only when lddasc.syvvqu() is true.
		/// </summary>
		private ywnhqt registry;

		/// <summary>
		/// Chooses where ugoglt puts characters: 0 appends to fontName, 1 to alternateName, 3 to
		/// extraText; other values set in ugoglv, such as 2, 6, 7 or 29, drop them.
		/// </summary>
		private int state;

		/// <summary>
		/// Passes a null source and skips Initialize, so fonts stays null and registry unset until
		/// ugogly supplies a source.
		/// </summary>
		public ywnhrg() : base(null)
        {
		}

		public ywnhrg(ywnhqu source) : base(source)
		{
			styleText = "";
			referenceText = "";
			alternateName = "";
			categoryText = "";
			fontName = "";
			fontKey = "";
			extraText = "";
			optionText = "";
			variantText = "";
			Initialize(true);
		}

		/// <summary>
		/// Each pass asks ywnhne.yxugwm for the name and stops once ugmnci is non-null; otherwise
		/// the name is cut at the index LastIndexOf reports and retried while that index is
		/// positive. The last result is returned even if its ugmnci is still null.
		/// </summary>
		private ywnhnd FindFont(String name)
		{
			ywnhnd font = null;
			int index = -1;
			do
			{
				font = ywnhne.yxugwm(name);
				if (font.ugmnci != null)
				{
					break;
				}
				index = name.LastIndexOf("", StringComparison.OrdinalIgnoreCase);
				if (index > 0)
				{
					name = name.Substring(0, index);
				}
			}
			while (index > 0);
			return font;
		}

		private void PrepareFontFactory()
		{
			ywnhne.yxugxe();
		}

		private void Initialize(bool prepareFactory)
		{
			// Building a new table here means a changed source drops every font cached for the old
			// one.
			fonts = new Hashtable();
			if (lddasc != null)
			{
				registry = lddasc.syvvqf();
			}
			ugoglz();
			if (prepareFactory)
			{
				PrepareFontFactory();
			}
		}

		/// <summary>
		/// Needs a non-blank fontName (after Trim) and a non-empty fontKey; if either is missing it
		/// returns without calling ugoglz, so the entry's other fields stay set.
		/// </summary>
		private void StoreFont()
		{
			String lookupName = null;
			ywnhnd font = null;
			fontName = fontName.Trim();
			if (fontName.Length == 0)
			{
				return;
			}
			if (fontKey.Length == 0)
			{
				return;
			}
			if (fontName.Length > 0 && fontName.IndexOf("", StringComparison.OrdinalIgnoreCase) >= 0)
			{
				fontName = fontName.Substring(0, fontName.IndexOf("", StringComparison.OrdinalIgnoreCase));
			}
			if (lddasc.syvvqu())
			{
				// The alternate name is registered only if registering fontName returns false and
				// an alternate exists.
				if (!registry.erfruw(fontKey, fontName, int.Parse((!(styleText == String.Empty)) ? styleText : "")) && alternateName.Length > 0)
				{
					registry.erfruw(fontKey, alternateName, int.Parse((!(styleText == String.Empty)) ? styleText : ""));
				}
			}
			// When syvvqt() is false the entry is discarded: fields reset and nothing is cached.
			if (!lddasc.syvvqt())
			{
				ugoglz();
				return;
			}
			lookupName = fontName;
			font = FindFont(lookupName);
			if (font.ugmnci == null && alternateName.Length > 0)
			{
				font = FindFont(alternateName);
			}
			// When neither name resolves, a substitute is picked by checking lookupName against a
			// chain of fixed strings, ending in a default lookup.
			if (font.ugmnci == null)
			{
				if ("".IndexOf(lookupName, StringComparison.OrdinalIgnoreCase) > -1)
				{
					font = ywnhne.yxugwm("");
				}
				else if ("".IndexOf(lookupName, StringComparison.OrdinalIgnoreCase) > -1)
				{
					font = ywnhne.yxugwm("");
				}
				else if ("".IndexOf(lookupName, StringComparison.OrdinalIgnoreCase) > -1)
				{
					font = ywnhne.yxugwm("");
				}
				else if ("".IndexOf(lookupName, StringComparison.OrdinalIgnoreCase) > -1)
				{
					font = ywnhne.yxugwm("");
				}
				else if ("".IndexOf(lookupName, StringComparison.OrdinalIgnoreCase) > -1)
				{
					font = ywnhne.yxugwm("");
				}
				else
				{
					font = ywnhne.yxugwm("");
				}
			}
			// A repeated key overwrites the earlier entry, so the last definition wins.
			fonts[fontKey] = font;
			ugoglz();
		}

		public override bool ugogls()
		{
			return true;
		}

		/// <summary>
		/// Hashtable returns null for an absent key, so callers get null rather than an exception.
		/// </summary>
		public ywnhnd qjlkev(String key)
		{
			ywnhnd result = (ywnhnd)fonts[key];
			return result;
		}

		public override bool ugoglt(int character)
		{
			switch (state)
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
			return true;
		}

		/// <summary>
		/// State 0 means the collected text went to fontName, so the entry is complete. State
		/// returns to 0 either way, so the next characters go to fontName.
		/// </summary>
		public override bool ugoglu()
		{
			if (state == 0)
			{
				StoreFont();
			}
			state = 0;
			return true;
		}

		/// <summary>
		/// The checks are independent ifs, not else-ifs, so every branch whose name matches runs in
		/// order and later ones can override state. The element is then kept in lddasa, and the
		/// result is always true.
		/// </summary>
		public override bool ugoglv(ywnhro element)
		{
			bool result = true;
			if (element.qwawgy.Equals(""))
			{
				qjlkfc(element.qwawhe);
				result = true;
			}
			if (element.qwawgy.Equals(""))
			{
				qjlkex(element.qwawhe);
				result = true;
			}
			if (element.qwawgy.Equals(""))
			{
				qjlkfa("");
				result = true;
			}
			if (element.qwawgy.Equals(""))
			{
				qjlkfa("");
				result = true;
			}
			if (element.qwawgy.Equals(""))
			{
				qjlkfa("");
				result = true;
			}
			if (element.qwawgy.Equals("header"))
			{
				qjlkfa("");
				result = true;
			}
			if (element.qwawgy.Equals("footer"))
			{
				qjlkfa("");
				result = true;
			}
			if (element.qwawgy.Equals("fontName"))
			{
				qjlkfa("");
				result = true;
			}
			if (element.qwawgy.Equals("fontFile"))
			{
				qjlkfa("");
				result = true;
			}
			if (element.qwawgy.Equals("textAlign"))
			{
				qjlkfa("");
				result = true;
			}
			if (element.qwawgy.Equals(""))
			{
				qjlkfd(element.qwawhe);
				result = true;
			}
			if (element.qwawgy.Equals(""))
			{
				qjlkew(element.qwawhe);
				result = true;
			}
			if (element.qwawgy.Equals("base"))
			{
				qjlkfe("base");
				result = true;
			}
			if (element.qwawgy.Equals(""))
			{
				qjlkfe("");
				result = true;
			}
			if (element.qwawgy.Equals(""))
			{
				qjlkfe("");
				result = true;
			}
			if (element.qwawgy.Equals(""))
			{
				qjlkfe("");
				result = true;
			}
			if (element.qwawgy.Equals(""))
			{
				qjlkfe("");
				result = true;
			}
			if (element.qwawgy.Equals(""))
			{
				qjlkfe("");
				result = true;
			}
			if (element.qwawgy.Equals(""))
			{
				qjlkfe("");
				result = true;
			}
			if (element.qwawgy.Equals(""))
			{
				qjlkfe("");
				result = true;
			}
			if (element.qwawgy.Equals(""))
			{
				state = 7;
				result = true;
			}
			if (element.qwawgy.Equals(""))
			{
				state = 6;
				result = true;
			}
			if (element.qwawgy.Equals(""))
			{
				state = 1;
				result = true;
			}
			if (element.qwawgy.Equals(""))
			{
				state = 2;
				result = true;
			}
			if (element.qwawgy.Equals(""))
			{
				qjlkff("");
				result = true;
			}
			if (element.qwawgy.Equals(""))
			{
				qjlkff("");
				result = true;
			}
			if (element.qwawgy.Equals(""))
			{
				state = 29;
				result = true;
			}
			if (element.qwawgy.Equals(""))
			{
				qjlkey(element.qwawhe);
				result = true;
			}
			lddasa = element;
			return result;
		}

		public override bool ugoglw()
		{
			return true;
		}

		public override bool ugoglx()
		{
			return true;
		}

		/// <summary>
		/// int.Parse throws FormatException for non-numeric text and OverflowException beyond the
		/// Int32 range.
		/// </summary>
		public void qjlkew(String value)
		{
			firstNumber = int.Parse(value);
		}

		public void qjlkex(String value)
		{
			if (value.Length == 0)
			{
				value = "";
			}
			styleText = value;
		}

		public void qjlkey(String value)
		{
			referenceText = value;
		}

		public void qjlkez(String value)
		{
			alternateName = value;
		}

		public void qjlkfa(String value)
		{
			categoryText = value;
		}

		public void qjlkfb(String value)
		{
			fontName = value;
		}

		public void qjlkfc(String value)
		{
			fontKey = value;
		}

		/// <summary>
		/// A source equal to the current one is a no-op and keeps the cache; any other source
		/// rebuilds the cache and registry and prepares the factory again.
		/// </summary>
		public override void ugogly(ywnhqu source)
		{
			if (lddasc != null && lddasc.Equals(source))
			{
				return;
			}
			lddasc = source;
			Initialize(true);
		}

		public void qjlkfd(String value)
		{
			secondNumber = int.Parse(value);
		}

		public void qjlkfe(String value)
		{
			optionText = value;
		}

		/// <summary>
		/// Resets only the per-entry fields and state; fonts and registry are left alone, so cached
		/// results survive between entries.
		/// </summary>
		public override void ugoglz()
		{
			optionText = "";
			fontKey = "";
			variantText = "";
			alternateName = "";
			secondNumber = 0;
			styleText = "";
			state = 0;
			fontName = "";
			categoryText = "";
			firstNumber = 0;
			referenceText = "";
			extraText = "";
		}

		public void qjlkff(String value)
		{
			variantText = value;
		}
	}
}
