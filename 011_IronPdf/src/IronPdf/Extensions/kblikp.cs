/*
 * Keeps a string-keyed table of formatting attributes, grouped by dotted prefixes such as
 * character., color., document., paragraph. and section., and reports each change to registered
 * kblikn listeners. Every write path (SetValue, MergeFlags, RemoveValue) runs the same sequence.
 * It announces the key as about to change, updates the table, raises the changed flag of the key's
 * group, then announces the key as changed. Tokens feed values in through ggbhhj and the toggling
 * ggbhhk, while ggbhhl and ymn restore defaults for control words. Within this code the write
 * paths always pass true to the flags, so a flag stays raised until a caller passes false.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
	internal partial class kblikp
	{
		/// <summary>
		/// Notified in registration order, by ggbhhk(String) before a change and by ymk after it.
		/// Adding or removing a listener from inside a callback makes the ArrayList enumeration
		/// throw InvalidOperationException.
		/// </summary>
		private readonly ArrayList listeners = new ArrayList();
		/// <summary> Map of an attribute key to its value.</summary>
		protected Hashtable dntfua = new Hashtable();

		/// <summary>
		/// Each group prefix below can be passed to yml to fetch every stored key of that group.
		/// For example, "color." returns whichever color.bg and color.fg entries are present.
		/// </summary>
		public const String dntfrm = @"character.";
		public const String dntfrn = @"character.bold";
		public const String dntfro = @"character.font";
		public const String dntfrp = @"character.italic";
		public const String dntfrq = @"character.size";
		public const String dntfrr = @"character.style";
		public const String dntfrs = @"character.underline";

		public const String dntfrt = @"color.";
		public const String dntfru = @"color.bg";
		public const String dntfrv = @"color.fg";

		public const String dntfrw = @"document.";
		public const String dntfrx = @"document.defaultFontNumber";
		public const String dntfry = @"document.enableFacingPages";
		public const String dntfrz = @"document.marginBottomTwips";
		public const String dntfsa = @"document.marginLeftTwips";
		public const String dntfsb = @"document.marginRightTwips";
		public const String dntfsc = @"document.marginTopTwips";
		public const String dntfsd = @"document.pageHeightTwips";
		public const String dntfse = @"document.pageNumberStart";
		public const String dntfsf = @"document.pageOrientation";
		public const String dntfsg = @"document.pageWidthTwips";

		public const int dntfsh = 2;
		public const int dntfsi = 3;
		public const int dntfsj = 0;
		public const int dntfsk = 1;
		public const int dntfsl = 0;
		public const int dntfsm = 1;

		public const String dntfsn = "1";
		public const String dntfso = "0";

		public const String dntfsp = @"paragraph.";
		public const String dntfsq = @"paragraph.border";
		/// <summary>
		/// The int values in this block are 0 and the single bits 1, 2, 4, 8, 16, 32, 64 and 128,
		/// so the non-zero ones can be OR-combined into one value, as MergeFlags does.
		/// </summary>
		public const int dntfsr = 1;
		public const String dntfss = @"paragraph.borderCell";
		public const int dntfst = 16;
		public const int dntfsu = 32;
		public const int dntfsv = 4;
		public const int dntfsw = 0;
		public const int dntfsx = 8;
		public const int dntfsy = 64;
		public const int dntfsz = 128;
		public const int dntfta = 2;
		public const String dntftb = @"paragraph.indentFirstLine";
		public const String dntftc = @"paragraph.indentLeft";
		public const String dntftd = @"paragraph.indentRight";
		public const String dntfte = @"paragraph.justification";
		public const int dntftf = 0;
		public const int dntftg = 4;
		public const int dntfth = 3;
		public const int dntfti = 2;
		public const int dntftj = 1;
		public const int dntftk = 1;
		public const int dntftl = 2;
		public const int dntftm = 0;
		public const int dntftn = 3;
		public const int dntfto = 4;

		public const String dntftp = @"section.";
		public const String dntftq = @"section.SectionBreakType";
		public const String dntftr = @"section.numberOfColumns";
		public const String dntfts = @"section.pageNumberFormat";
		public const String dntftt = @"section.pageNumberPositionX";
		public const String dntftu = @"section.pageNumberPositionY";

		/// <summary>
		/// Change flags for the four key groups matched in ggbhhj(String, bool).
		/// </summary>
		private bool firstChanged = false;
		private bool secondChanged = false;
		private bool thirdChanged = false;
		private bool fourthChanged = false;

		/// <summary>
		/// ORs flags into the int already stored under key. The key must already hold a boxed int,
		/// because unboxing an absent (null) entry or another type throws. Example: stored 5 with
		/// flags 4 gives 5|4 == 5, so nothing is announced; flags 2 stores 7 and runs the full
		/// notify sequence.
		/// </summary>
		private bool MergeFlags(String key, int flags)
		{
			if (key == null)
			{
				return false;
			}
			int current = (int)dntfua[key];
			if ((current | flags) == current)
			{
				return true;
			}
			current |= flags;
			ggbhhk(key);
			dntfua[key] = current;
			ggbhhj(key, true);
			ymk(key);
			return true;
		}

		/// <summary>
		/// Works like the int overload, but the stored value must be a boxed long; a boxed int
		/// under the key makes the unboxing cast throw InvalidCastException.
		/// </summary>
		private bool MergeFlags(String key, long flags)
		{
			if (key == null)
			{
				return false;
			}
			long current = (long)dntfua[key];
			if ((current | flags) == current)
			{
				return true;
			}
			current |= flags;
			ggbhhk(key);
			dntfua[key] = current;
			ggbhhj(key, true);
			ymk(key);
			return true;
		}

		private bool RemoveValue(String key)
		{
			if (key == null)
			{
				return false;
			}
			// An absent key still counts as success, but fires no notifications and raises no
			// flag.
			if (dntfua.ContainsKey(key))
			{
				ggbhhk(key);
				dntfua.Remove(key);
				ggbhhj(key, true);
				ymk(key);
				return true;
			}
			return true;
		}

		/// <summary>
		/// Rejects a null key or value with false. An equal int or long returns early without
		/// notifying. Any other value type, such as the kbligk objects from ggbhhl, is replaced and
		/// announced even when equal. An int and a long holding the same number are not treated as
		/// equal.
		/// </summary>
		private bool SetValue(String key, Object value)
		{
			if (key == null || value == null)
			{
				return false;
			}
			Object current = ymm(key);
			if (current is int && value is int)
			{
				if((int)current == (int)value)
				{
					return true;
				}
			} else if (current is long && value is long)
			{
				if((long)current == (long)value)
				{
					return true;
				}
			}
			// Listeners see the old value in the before callback and the new value in the after
			// callback, with the group flag already raised.
			ggbhhk(key);
			dntfua[key] = value;
			ggbhhj(key, true);
			ymk(key);
			return true;
		}

		/// <summary> Called by the other classes to register their interest in attribute changes. </summary>
		public void ggbhhj(kblikn listener)
		{
			// Duplicates are kept, so a listener added twice is called twice per event.
			listeners.Add(listener);
		}

		/// <summary> Tells all registered listeners that this key has changed. </summary>
		public void ymk(String key)
		{
			foreach (kblikn listener in listeners)
			{
				listener.rbqxbq(key);
			}
		}

		/// <summary> Tells all registered listeners that this key is about to change. </summary>
		public void ggbhhk(String key)
		{
			foreach (kblikn listener in listeners)
			{
				listener.rbqxbr(key);
			}
		}

		/// <summary> Collects all current keys that start with the given prefix, with their values.</summary>
		/// <param name="prefix">The string prefix that must be matched.</param>
		/// <returns>Hashtable(key:value)</returns>
		public Hashtable yml(String prefix)
		{
			Hashtable result = new Hashtable();

			if (dntfua.Count > 0)
			{
				// Returns a new Hashtable whose values are the same object references held in the
				// store.
				foreach (String key in dntfua.Keys)
				{
					if (key.StartsWith(prefix))
					{
						result[key] = dntfua[key];
					}
				}
			}
			return result;
		}

		/// <summary> Gets the value stored for a key. </summary>
		public Object ymm(String key)
		{
			// Hashtable's indexer yields null for an absent key, and both SetValue and the
			// toggling ggbhhk treat that as nothing stored.
			return dntfua[key];
		}

		/// <summary>
		/// True when any of the four group flags is raised.
		/// </summary>
		public bool ggbhhj()
		{
			return
				firstChanged
				|| thirdChanged
				|| fourthChanged
				|| secondChanged;
		}

		public bool ggbhhk()
		{
			return firstChanged;
		}

		public bool ggbhhl()
		{
			return secondChanged;
		}

		public bool ggbhhm()
		{
			return thirdChanged;
		}

		public bool ggbhhn()
		{
			return fourthChanged;
		}

		public void ggbhhk(kblikn listener)
		{
			// ArrayList.Remove drops only the first occurrence and ignores a listener that is not
			// registered.
			listeners.Remove(listener);
		}

		public void ggbhhj(String key, bool changed)
		{
			// Tests the prefixes in order and stops at the first match, so a key matching none
			// leaves every flag untouched. The second branch raises thirdChanged and the fourth
			// raises secondChanged. A null key throws here, so the callers check for null first.
			if (key.StartsWith(kbljmn.uemyro("ËÎß½Ë", 0xF3A6)))
			{
				ggbhhj(changed);
			}
			else if (key.StartsWith(kbljmn.uemyro("ßÇÜÝßÕâÚ", 0xE211)))
			{
				ggbhhl(changed);
			}
			else if (key.StartsWith(kbljmn.uemyro("×ßÖ×Ý", 0xE073)))
			{
				ggbhhm(changed);
			}
			else if (key.StartsWith(kbljmn.uemyro("ÌÚôÉéÛÿÕ", 0xEB10)))
			{
				ggbhhk(changed);
			}
		}

		public void ggbhhj(bool changed)
		{
			firstChanged = changed;
		}

		public void ggbhhk(bool changed)
		{
			secondChanged = changed;
		}

		public void ggbhhl(bool changed)
		{
			thirdChanged = changed;
		}

		public void ggbhhm(bool changed)
		{
			fourthChanged = changed;
		}

		/// <summary>
		/// Stores the value of a control-word token under its key.
		/// </summary>
		public bool ggbhhj(kblilf token)
		{
			// The result of SetValue is discarded, so this returns true even when the token's key
			// or value is null and nothing is stored.
			String key = token.pqntxl;
			Object value = token.pqntxj;
			SetValue(key, value);
			return true;
		}

		public void ymn()
		{
			// Runs the ggbhhl default reset for five control words in turn; a word that matches no
			// branch there changes nothing.
			ggbhhl(kbljmn.uemyro("×Õ×ÚÓÖÐÕÔÏÖÝ¦Ì×ÙÏÜÐãÔÙÕÝ", 0xE0B2));
			ggbhhl(kbljmn.uemyro("", 0xF866));
			ggbhhl(kbljmn.uemyro("", 0xF73F));
			ggbhhl(kbljmn.uemyro("", 0xEDF1));
			ggbhhl(kbljmn.uemyro("", 0xE614));
		}

		/// <summary> Restores the default values that belong to a control word.</summary>
		public void ggbhhl(String word)
		{
			// Compares word against each literal in turn and applies at most one branch. The first
			// branch stores two kbligk values through SetValue, which announces them even when
			// they are unchanged. The other branches pass key and value pairs to the two-argument
			// ggbhhk overload.
			if (kbljmn.uemyro("ê÷ðåíð", 0xF193).Equals(word))
			{
				SetValue(kbljmn.uemyro("ÌΤ×ÑÏÓ", 0xF442), new kbligk(kbljmm.ohbdnm(0), kbljmm.ohbdnm(0), kbljmm.ohbdnm(0)));
				SetValue(kbljmn.uemyro("Ô×ÔÔÜÞÖÕËÓÑÛÐÐ", 0xE560), new kbligk(kbljmm.ohbdnm(27), kbljmm.ohbdnm(27), kbljmm.ohbdnm(27)));
			}
			else if (kbljmn.uemyro("ÉÒÚÍÝÀÔÇÖÔ", 0xE8E5).Equals(word))
			{
				ggbhhk(kbljmn.uemyro("ÓÖÀÆÚ", 0xF8B1), kbljmm.ohbdnm(0));
				ggbhhk(kbljmn.uemyro("", 0xE983), kbljmm.ohbdnm(0));
				ggbhhk(kbljmn.uemyro("ÓÓÅ¢¶ÒÎ·ÑÌ¬½·æ", 0xE201), kbljmm.ohbdnm(86));
				ggbhhk(kbljmn.uemyro("", 0xE215), kbljmm.ohbdnm(0));
				ggbhhk(kbljmn.uemyro("", 0xF393), kbljmm.ohbdnm(0));
			}
			else if (kbljmn.uemyro("Åżº±Ï·±ÍÏÍ", 0xF6DA).Equals(word))
			{
				ggbhhk(kbljmn.uemyro("ÇÈÞÒÛÆÏÑÌÙ×Ï€ó¾ÍÒÙÏ«À¾Î", 0xE557), kbljmm.ohbdnm(0));
				ggbhhk(kbljmn.uemyro("ÀÄÊÍÑÀÕÏÌÞÎÌÁÆºÉ×ß", 0xF5FD), kbljmm.ohbdnm(0));
				ggbhhk(kbljmn.uemyro("", 0xE06D), kbljmm.ohbdnm(0));
				ggbhhk(kbljmn.uemyro("", 0xF2FD), kbljmm.ohbdnm(0));
				ggbhhk(kbljmn.uemyro("", 0xED38), kbljmm.ohbdnm(0));
				ggbhhk(kbljmn.uemyro("", 0xF36F), kbljmm.ohbdnm(0));
			}
			else if (kbljmn.uemyro("å°ä­ç´¸²åañ²ó¸»°", 0xEF24).Equals(word))
			{
				ggbhhk(kbljmn.uemyro("ÌÐÆÌÚ¼²ÌÐÆ¼Ì", 0xE8AC), kbljmm.ohbdnm(0));
				ggbhhk(kbljmn.uemyro("", 0xE502), kbljmm.ohbdnm(0));
				ggbhhk(kbljmn.uemyro("", 0xF70A), kbljmm.ohbdnm(0));
				ggbhhk(kbljmn.uemyro("", 0xF1FD), kbljmm.ohbdnm(0));
				ggbhhk(kbljmn.uemyro("", 0xE0D4), kbljmm.ohbdnm(0));
			}
			else if (kbljmn.uemyro("ÖÄÊÌÓ»¨Ù", 0xEAEF).Equals(word))
			{
				ggbhhk(kbljmn.uemyro("ÐÙÎ×Ô³ÚÑÐÙÎ×ÔÚ×", 0xEC5D), kbljmm.ohbdnm(1320));
				ggbhhk(kbljmn.uemyro("", 0xF070), kbljmm.ohbdnm(0));
				ggbhhk(kbljmn.uemyro("ÙÚÈÖÒ¶¾ÙÚÈÖÒÌÖÛÅ«", 0xF1B8), kbljmm.ohbdnm(1321));
				SetValue(kbljmn.uemyro("", 0xE414), kbljmn.uemyro("", 0xEB38));
				ggbhhk(kbljmn.uemyro("", 0xF61A), kbljmm.ohbdnm(1322));
				ggbhhk(kbljmn.uemyro("", 0xF589), kbljmm.ohbdnm(1));
				ggbhhk(kbljmn.uemyro("", 0xF70A), kbljmm.ohbdnm(182));
				ggbhhk(kbljmn.uemyro("", 0xE767), kbljmm.ohbdnm(182));
				ggbhhk(kbljmn.uemyro("", 0xE516), kbljmm.ohbdnm(1));
				ggbhhk(kbljmn.uemyro("", 0xE04A), kbljmm.ohbdnm(1322));
			}
		}

		public bool ggbhhk(kblilf token)
		{
			String key = token.pqntxl;
			// Toggles the token's key; a null or empty key returns false and leaves the store
			// alone.
			if (String.IsNullOrEmpty(key))
			{
				return false;
			}
			// With no stored value, kbljmm.ohbdnm(1) is stored. A non-zero int or long is removed,
			// and a zero int or long is left as it is. Any other stored object is written back
			// unchanged, which still fires both notifications and raises the group flag.
			Object value = ymm(key);
			if (value == null)
			{
				value = kbljmm.ohbdnm(1);
			}
			else if (value is int)
			{
				int number = (int)value;
				if (number != 0)
				{
					RemoveValue(key);
				}
				return true;
			}
			else if (value is long)
			{
				long longNumber = (long)value;
				if (longNumber != 0)
				{
					RemoveValue(key);
				}
				return true;
			}
			SetValue(key, value);
			return true;
		}
	}
}
