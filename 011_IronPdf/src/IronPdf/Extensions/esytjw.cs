/*
 * Collects font entries from a stream of tag and character callbacks and keeps each resolved
 * esytft in a table keyed by fontKey. vnokrp sets fields or switches state according to the
 * incoming tag's yhqson. vnokrn appends characters to the field that state selects, and vnokro
 * stores the entry through StoreFont only while state is 0. StoreFont can register the entry with
 * the owner's esytjj registry, resolve it through esytfu with fallbacks into fonts, or both.
 * cjxrnr reads results back, and Initialize (run again by vnokrs) replaces the table.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal sealed class esytjw : esytjt
	{
		private const string ZeroText = "0";

		/// <summary>
		/// The state values select where vnokrn sends characters: 0 to familyName, 1 to
		/// alternateFamilyName and 3 to extraText. Any other value drops the character.
		/// </summary>
		private const int StateAlternateName = 1;

		private const int StateUncapturedSecond = 4;

		private const int StateUncapturedThird = 5;

		private const int StateUncaptured = 2;

		private const int StateFamilyName = 0;

		private const int StateExtraText = 3;

		private string styleText = string.Empty;

		private string typeText = string.Empty;

		private string alternateFamilyName = string.Empty;

		private string weightText = string.Empty;

		private string familyName = string.Empty;

		private string fontKey = string.Empty;

		private string extraText = string.Empty;

		private string variantText = string.Empty;

		private string decorationText = string.Empty;

		private int firstNumber;

		/// <summary>
		/// Created in Initialize, so it is null until Initialize runs. Later entries with the same
		/// fontKey overwrite earlier ones.
		/// </summary>
		private Hashtable fonts;

		private int secondNumber;

		/// <summary>
		/// Taken from the owner in Initialize only when an owner is set, otherwise it keeps its
		/// previous value.
		/// </summary>
		private esytjj fontRegistry;

		private int state;

		/// <summary>
		/// Does not call Initialize, so fonts stays null until vnokrs supplies an owner; call
		/// vnokrs before cjxrnr or StoreFont.
		/// </summary>
		public esytjw()
			: base((esytjk)null)
		{
		}

		public esytjw(esytjk owner)
			: base(owner)
		{
			styleText = string.Empty;
			typeText = string.Empty;
			alternateFamilyName = string.Empty;
			weightText = string.Empty;
			familyName = string.Empty;
			fontKey = string.Empty;
			extraText = string.Empty;
			variantText = string.Empty;
			decorationText = string.Empty;
			// Whether directory registration also runs depends on the value esyylg.vnctql(2)
			// yields.
			Initialize(esyylg.vnctql(2) != 0);
		}

		/// <summary>
		/// Looks the name up with esytfu.petbvu, and if jptfne is null it cuts the name at its last
		/// separator and tries again. For a name X+sep+Y+sep+Z it tries the whole name, then
		/// X+sep+Y, then X. It stops at the first hit or when no separator is left, returning the
		/// last failed lookup.
		/// </summary>
		private esytft ResolveFont(string name)
		{
			esytft font = null;
			int separatorIndex = -1;
			do
			{
				font = esytfu.petbvu(name);
				if (font.jptfne != null)
				{
					return font;
				}
				separatorIndex = name.LastIndexOf(esyylf.vnctqi(488753), (StringComparison)esyylg.vnctql(1));
				if (separatorIndex > esyylg.vnctql(0))
				{
					name = name.Substring(esyylg.vnctql(0), separatorIndex);
				}
			}
			while (separatorIndex > esyylg.vnctql(0));
			return font;
		}

		private void RegisterDirectories()
		{
			esytfu.petbwm();
		}

		/// <summary>
		/// The table is rebuilt first, so any fonts stored earlier are discarded on every call.
		/// </summary>
		private void Initialize(bool registerDirectories)
		{
			fonts = new Hashtable();
			if (pewjio != null)
			{
				fontRegistry = pewjio.dwpkct();
			}
			vnokrt();
			if (registerDirectories)
			{
				RegisterDirectories();
			}
		}

		/// <summary>
		/// Leaves with no effect, and without the closing vnokrt call, when the trimmed familyName
		/// or fontKey is empty. The collected fields then carry over to the next entry.
		/// </summary>
		private void StoreFont()
		{
			string lookupName;
			esytft font;
			familyName = familyName.Trim();
			if (familyName.Length == 0)
			{
				return;
			}
			if (fontKey.Length == 0)
			{
				return;
			}
			// Keeps only the part of familyName before the first occurrence of the 488755 string.
			if (familyName.Length > esyylg.vnctql(0) && familyName.IndexOf(esyylf.vnctqi(488755), (StringComparison)esyylg.vnctql(1)) >= esyylg.vnctql(0))
			{
				familyName = familyName.Substring(esyylg.vnctql(0), familyName.IndexOf(esyylf.vnctqi(488755), (StringComparison)esyylg.vnctql(1)));
			}
			// int.Parse throws FormatException on a non-numeric styleText, and an empty styleText
			// is replaced by a default string first. When registration under familyName returns
			// false, it is retried once with alternateFamilyName if one was collected.
			if (pewjio.dwpkdi())
			{
				if (!fontRegistry.ciyfyk(fontKey, familyName, int.Parse((styleText == string.Empty) ? esyylf.vnctqi(488765) : styleText)) && alternateFamilyName.Length > esyylg.vnctql(0))
				{
					fontRegistry.ciyfyk(fontKey, alternateFamilyName, int.Parse((styleText == string.Empty) ? esyylf.vnctqi(488765) : styleText));
				}
			}
			if (pewjio.dwpkdh())
			{
				lookupName = familyName;
				font = ResolveFont(lookupName);
				// The alternate name is tried only after the primary name and all its shortened
				// forms have failed.
				if (font.jptfne == null && alternateFamilyName.Length > esyylg.vnctql(0))
				{
					font = ResolveFont(alternateFamilyName);
				}
				// Fallback picks the first fixed name whose text contains the primary lookupName,
				// using the comparison mode from esyylg.vnctql(3). If none contains it, the 488743
				// name is used, so a key is always stored here.
				if (font.jptfne == null)
				{
					if (esyylf.vnctqi(488767).IndexOf(lookupName, (StringComparison)esyylg.vnctql(3)) > -1)
					{
						font = esytfu.petbvu(esyylf.vnctqi(488767));
					}
					else if (esyylf.vnctqi(488743).IndexOf(lookupName, (StringComparison)esyylg.vnctql(3)) > -1)
					{
						font = esytfu.petbvu(esyylf.vnctqi(488743));
					}
					else if (esyylf.vnctqi(488745).IndexOf(lookupName, (StringComparison)esyylg.vnctql(3)) > -1)
					{
						font = esytfu.petbvu(esyylf.vnctqi(488745));
					}
					else if (esyylf.vnctqi(486103).IndexOf(lookupName, (StringComparison)esyylg.vnctql(3)) > -1)
					{
						font = esytfu.petbvu(esyylf.vnctqi(486103));
					}
					else if (esyylf.vnctqi(486110).IndexOf(lookupName, (StringComparison)esyylg.vnctql(3)) > -1)
					{
						font = esytfu.petbvu(esyylf.vnctqi(486110));
					}
					else
					{
						font = esytfu.petbvu(esyylf.vnctqi(488743));
					}
				}
				fonts[fontKey] = font;
			}
			vnokrt();
		}

		public override bool vnokrm()
		{
			return esyylg.vnctql(2) != 0;
		}

		/// <summary>
		/// Returns null for a key that was never stored, because the Hashtable indexer yields null
		/// for missing keys.
		/// </summary>
		public esytft cjxrnr(string key)
		{
			return (esytft)fonts[key];
		}

		/// <summary>
		/// The int is cast to char without a check, so only its low 16 bits are kept.
		/// </summary>
		public override bool vnokrn(int chxz)
		{
			switch (state)
			{
			case 0:
				familyName += ((char)chxz).ToString();
				break;
			case 1:
				alternateFamilyName += ((char)chxz).ToString();
				break;
			case 3:
				extraText += ((char)chxz).ToString();
				break;
			}
			return esyylg.vnctql(2) != 0;
		}

		/// <summary>
		/// The entry is stored only in state 0, and state is then reset to the value from
		/// esyylg.vnctql(0) whatever it was before.
		/// </summary>
		public override bool vnokro()
		{
			if (state == 0)
			{
				StoreFont();
			}
			state = esyylg.vnctql(0);
			return esyylg.vnctql(2) != 0;
		}

		/// <summary>
		/// Each tag name is tested against every string in turn with no else, so every matching
		/// branch runs and later assignments win. The tag is kept in pewjim whether or not any
		/// branch matched.
		/// </summary>
		public override bool vnokrp(esytke chyi)
		{
			bool result = esyylg.vnctql(2) != 0;
			// Some branches copy the tag's yhqsot value into a field. int.Parse in cjxrnz and
			// cjxrns throws on non-numeric or out-of-range values.
			if (chyi.yhqson.Equals(esyylf.vnctqi(486083)))
			{
				cjxrny(chyi.yhqsot);
				result = esyylg.vnctql(2) != 0;
			}
			if (chyi.yhqson.Equals(esyylf.vnctqi(486093)))
			{
				cjxrnt(chyi.yhqsot);
				result = esyylg.vnctql(2) != 0;
			}
			// These branches ignore yhqsot and set weightText to a fixed string chosen by the tag.
			if (chyi.yhqson.Equals(esyylf.vnctqi(486134)))
			{
				cjxrnw(esyylf.vnctqi(486131));
				result = esyylg.vnctql(2) != 0;
			}
			if (chyi.yhqson.Equals(esyylf.vnctqi(486137)))
			{
				cjxrnw(esyylf.vnctqi(486131));
				result = esyylg.vnctql(2) != 0;
			}
			if (chyi.yhqson.Equals(esyylf.vnctqi(486112)))
			{
				cjxrnw(esyylf.vnctqi(486127));
				result = esyylg.vnctql(2) != 0;
			}
			if (chyi.yhqson.Equals(esyylf.vnctqi(486037)))
			{
				cjxrnw(esyylf.vnctqi(486045));
				result = esyylg.vnctql(2) != 0;
			}
			if (chyi.yhqson.Equals(esyylf.vnctqi(486020)))
			{
				cjxrnw(esyylf.vnctqi(486028));
				result = esyylg.vnctql(2) != 0;
			}
			if (chyi.yhqson.Equals(esyylf.vnctqi(486027)))
			{
				cjxrnw(esyylf.vnctqi(486066));
				result = esyylg.vnctql(2) != 0;
			}
			if (chyi.yhqson.Equals(esyylf.vnctqi(486072)))
			{
				cjxrnw(esyylf.vnctqi(486054));
				result = esyylg.vnctql(2) != 0;
			}
			if (chyi.yhqson.Equals(esyylf.vnctqi(486051)))
			{
				cjxrnw(esyylf.vnctqi(486057));
				result = esyylg.vnctql(2) != 0;
			}
			if (chyi.yhqson.Equals(esyylf.vnctqi(485974)))
			{
				cjxrnz(chyi.yhqsot);
				result = esyylg.vnctql(2) != 0;
			}
			if (chyi.yhqson.Equals(esyylf.vnctqi(485971)))
			{
				cjxrns(chyi.yhqsot);
				result = esyylg.vnctql(2) != 0;
			}
			// These branches store the tag name itself as the variant.
			if (chyi.yhqson.Equals(esyylf.vnctqi(485977)))
			{
				cjxroa(esyylf.vnctqi(485977));
				result = esyylg.vnctql(2) != 0;
			}
			if (chyi.yhqson.Equals(esyylf.vnctqi(485954)))
			{
				cjxroa(esyylf.vnctqi(485954));
				result = esyylg.vnctql(2) != 0;
			}
			if (chyi.yhqson.Equals(esyylf.vnctqi(485963)))
			{
				cjxroa(esyylf.vnctqi(485963));
				result = esyylg.vnctql(2) != 0;
			}
			if (chyi.yhqson.Equals(esyylf.vnctqi(486012)))
			{
				cjxroa(esyylf.vnctqi(486012));
				result = esyylg.vnctql(2) != 0;
			}
			if (chyi.yhqson.Equals(esyylf.vnctqi(485989)))
			{
				cjxroa(esyylf.vnctqi(485989));
				result = esyylg.vnctql(2) != 0;
			}
			if (chyi.yhqson.Equals(esyylf.vnctqi(485998)))
			{
				cjxroa(esyylf.vnctqi(485998));
				result = esyylg.vnctql(2) != 0;
			}
			if (chyi.yhqson.Equals(esyylf.vnctqi(485911)))
			{
				cjxroa(esyylf.vnctqi(485911));
				result = esyylg.vnctql(2) != 0;
			}
			if (chyi.yhqson.Equals(esyylf.vnctqi(485912)))
			{
				cjxroa(esyylf.vnctqi(485912));
				result = esyylg.vnctql(2) != 0;
			}
			// These branches only switch state, which changes where the following characters go.
			if (chyi.yhqson.Equals(esyylf.vnctqi(485889)))
			{
				state = esyylg.vnctql(5);
				result = esyylg.vnctql(2) != 0;
			}
			if (chyi.yhqson.Equals(esyylf.vnctqi(485896)))
			{
				state = esyylg.vnctql(4);
				result = esyylg.vnctql(2) != 0;
			}
			if (chyi.yhqson.Equals(esyylf.vnctqi(485942)))
			{
				state = esyylg.vnctql(2);
				result = esyylg.vnctql(2) != 0;
			}
			if (chyi.yhqson.Equals(esyylf.vnctqi(485939)))
			{
				state = esyylg.vnctql(1);
				result = esyylg.vnctql(2) != 0;
			}
			if (chyi.yhqson.Equals(esyylf.vnctqi(485947)))
			{
				cjxrob(esyylf.vnctqi(485947));
				result = esyylg.vnctql(2) != 0;
			}
			if (chyi.yhqson.Equals(esyylf.vnctqi(485921)))
			{
				cjxrob(esyylf.vnctqi(485921));
				result = esyylg.vnctql(2) != 0;
			}
			if (chyi.yhqson.Equals(esyylf.vnctqi(485939)))
			{
				state = esyylg.vnctql(1);
				result = esyylg.vnctql(2) != 0;
			}
			if (chyi.yhqson.Equals(esyylf.vnctqi(486356)))
			{
				cjxrnu(chyi.yhqsot);
				result = esyylg.vnctql(2) != 0;
			}
			pewjim = chyi;
			return result;
		}

		public override bool vnokrq()
		{
			return esyylg.vnctql(2) != 0;
		}

		public override bool vnokrr()
		{
			return esyylg.vnctql(2) != 0;
		}

		public void cjxrns(string value)
		{
			firstNumber = int.Parse(value);
		}

		/// <summary>
		/// An empty value is replaced by a default, because StoreFont parses styleText as an
		/// integer.
		/// </summary>
		public void cjxrnt(string value)
		{
			if (value.Length == 0)
			{
				value = esyylf.vnctqi(486352);
			}
			styleText = value;
		}

		public void cjxrnu(string value)
		{
			typeText = value;
		}

		public void cjxrnv(string value)
		{
			alternateFamilyName = value;
		}

		public void cjxrnw(string value)
		{
			weightText = value;
		}

		public void cjxrnx(string value)
		{
			familyName = value;
		}

		public void cjxrny(string value)
		{
			fontKey = value;
		}

		/// <summary>
		/// Passing the current owner (by Equals) changes nothing. Any other owner replaces it and
		/// reruns Initialize, which discards all stored fonts.
		/// </summary>
		public override void vnokrs(esytjk chyr)
		{
			if (pewjio != null && pewjio.Equals(chyr))
			{
				return;
			}
			pewjio = chyr;
			Initialize(esyylg.vnctql(2) != 0);
		}

		public void cjxrnz(string value)
		{
			secondNumber = int.Parse(value);
		}

		public void cjxroa(string value)
		{
			variantText = value;
		}

		public void cjxrob(string value)
		{
			decorationText = value;
		}
	}
}
