/*
 * Stores output and protection settings for one owner. writerKind is held to three allowed values,
 * and ynz in the owner reads it to pick a writer strategy. The protection key is set raw by
 * cyaahz(string), but the change, level and removal methods compare and store it after passing it
 * through kblimj.iccfkz. Several getters and setters whose names pair up actually work on
 * different fields.
 */
using System;

namespace IronPdf.Extensions
{
	internal partial class kblime
	{
		private bool firstOption;

		private bool escapeExtended;

		private int writerKind;

		private readonly kblimc owner;

		private bool secondOption;

		private bool thirdOption;

		private bool emitLineBreak;

		private bool fourthOption;

		private string protectionKey;

		private int protectionLevel;

		private bool fifthOption;

		private bool sixthOption;

		/// <summary>
		/// Sets the starting flags and writer kind; protectionKey starts null, so no protection
		/// applies until a key is set.
		/// </summary>
		public kblime(kblimc owner)
		{
			escapeExtended = (kbljmm.ohbdnm(1) != 0);
			writerKind = kbljmm.ohbdnm(5);
			secondOption = (kbljmm.ohbdnm(1) != 0);
			thirdOption = (kbljmm.ohbdnm(1) != 0);
			fourthOption = (kbljmm.ohbdnm(1) != 0);
			this.owner = owner;
		}

		public int cyaaia()
		{
			return writerKind;
		}

		public byte[] yod()
		{
			return kbligr.yix(protectionKey);
		}

		public int cyaaib()
		{
			return cyaahz();
		}

		public byte[] yog()
		{
			return kbligr.yix(cyaahz().ToString());
		}

		public int cyaaic()
		{
			return protectionLevel;
		}

		public bool yoe()
		{
			return fifthOption;
		}

		public bool yoh()
		{
			return firstOption;
		}

		public bool yoj()
		{
			return escapeExtended;
		}

		public bool yol()
		{
			return protectionKey != null;
		}

		public bool cyaaid()
		{
			return secondOption;
		}

		public bool cyaaie()
		{
			return thirdOption;
		}

		public bool cyaaif()
		{
			return emitLineBreak;
		}

		public bool cyaaig()
		{
			return fourthOption;
		}

		public bool cyaaih()
		{
			return sixthOption;
		}

		public void cyaahz(kblikf style)
		{
			owner.ynu().xamymq(style);
		}

		public void cyaahz(bool value)
		{
			firstOption = value;
		}

		public void cyaaia(bool value)
		{
			escapeExtended = value;
		}

		/// <summary>
		/// Any kind other than the two accepted constants is replaced by the constructor's default
		/// kind, so writerKind only ever holds three values.
		/// </summary>
		public void cyaahz(int kind)
		{
			if (kind != kbljmm.ohbdnm(1))
			{
				if (kind == kbljmm.ohbdnm(6))
				{
					writerKind = kbljmm.ohbdnm(6);
					return;
				}
				writerKind = kbljmm.ohbdnm(5);
			}
			else
			{
				writerKind = kbljmm.ohbdnm(1);
			}
		}

		public void cyaaib(bool value)
		{
			secondOption = value;
		}

		public void cyaaic(bool value)
		{
			thirdOption = value;
		}

		/// <summary>
		/// Succeeds only if a key exists and oldKey matches it after transformation; the new key is
		/// stored transformed.
		/// </summary>
		public bool cyaahz(string oldKey, string newKey)
		{
			bool result = kbljmm.ohbdnm(0) != 0;
			if (protectionKey != null && protectionKey.Equals(kblimj.iccfkz(oldKey)))
			{
				protectionKey = kblimj.iccfkz(newKey);
				result = (kbljmm.ohbdnm(1) != 0);
			}
			return result;
		}

		/// <summary>
		/// cyaaie(bool) writes fourthOption and cyaaig(bool) writes sixthOption, so this sets both;
		/// the cyaaig() getter, however, returns fourthOption.
		/// </summary>
		public void yof()
		{
			cyaaie(kbljmm.ohbdnm(1) != 0);
			cyaaig(kbljmm.ohbdnm(1) != 0);
		}

		public void yoi()
		{
			cyaaig(kbljmm.ohbdnm(1) != 0);
		}

		public void yok()
		{
			cyaaig(kbljmm.ohbdnm(0) != 0);
		}

		public void yom()
		{
			cyaaie(kbljmm.ohbdnm(0) != 0);
		}

		public void cyaaid(bool value)
		{
			emitLineBreak = value;
		}

		public void cyaaie(bool value)
		{
			fourthOption = value;
		}

		/// <summary>
		/// Accepts null, which clears the key, or a key of exactly the fixed length; any other
		/// length is ignored without notice.
		/// </summary>
		public void cyaahz(string key)
		{
			if (key != null && key.Length != kbljmm.ohbdnm(7))
			{
				return;
			}
			protectionKey = key;
		}

		/// <summary>
		/// Because of the &amp;&amp; short-circuit, yon runs only if the key check passes, so a
		/// rejected key never changes the level. With no key set, level 0 fails, because yon needs
		/// an existing key for it.
		/// </summary>
		public bool cyaahz(int level, string key)
		{
			bool result = kbljmm.ohbdnm(0) != 0;
			if ((protectionKey == null || protectionKey.Equals(kblimj.iccfkz(key))) && yon(level))
			{
				protectionKey = kblimj.iccfkz(key);
				result = (kbljmm.ohbdnm(1) != 0);
			}
			return result;
		}

		/// <summary>
		/// Only levels 1, 2, 4 and 8, or 0 when a key already exists, are stored; any other value
		/// leaves protectionLevel unchanged.
		/// </summary>
		public bool yon(int level)
		{
			bool result = kbljmm.ohbdnm(0) != 0;
			switch (level)
			{
			case 0:
				if (protectionKey == null)
				{
					return result;
				}
				break;
			case 1:
			case 2:
			case 4:
			case 8:
				break;
			default:
				return result;
			}
			protectionLevel = level;
			result = (kbljmm.ohbdnm(1) != 0);
			return result;
		}

		public void cyaaif(bool value)
		{
			fifthOption = value;
		}

		public void cyaaig(bool value)
		{
			sixthOption = value;
		}

		/// <summary>
		/// On a match this clears the key and resets the level together; a wrong key or no key
		/// changes nothing.
		/// </summary>
		public bool yoo(string key)
		{
			bool result = kbljmm.ohbdnm(0) != 0;
			if (protectionKey != null && protectionKey.Equals(kblimj.iccfkz(key)))
			{
				protectionKey = null;
				protectionLevel = kbljmm.ohbdnm(0);
				result = (kbljmm.ohbdnm(1) != 0);
			}
			return result;
		}
	}
}
