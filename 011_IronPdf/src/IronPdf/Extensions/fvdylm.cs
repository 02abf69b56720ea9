/*
 * Keeps a set of flags, a level, a mode and a password hash in fvdylm, and checks passwords by
 * comparing fvdylr.idohhh hashes rather than plain text. fvdyln writes fixed byte tokens and then
 * the text of fvdyfx.uqdykf to a stream, and passes the stream on to ejuxuk. fvdylo takes a number
 * and text from an fvdyhb source and can format a date string. fvdylp gathers fvdylo items in an
 * ArrayList.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Only the idohhh hash of a password is kept, never the password itself. The constructor takes
	/// the starting flags and level from fvedlp.igfdbs.
	/// </summary>
	internal sealed class fvdylm
	{
		private bool flagA;
		private bool flagB;
		private int level;
		private readonly fvdylk owner;
		private bool flagC;
		private bool flagD;
		private bool flagE;
		private bool flagF;
		private string passwordHash;
		private int protectionMode;
		private bool flagG;
		private bool flagH;

		public fvdylm(fvdylk owner)
		{
			flagB = ((uint)fvedlp.igfdbs(1) > 0U);
			level = fvedlp.igfdbs(2);
			flagC = ((uint)fvedlp.igfdbs(1) > 0U);
			flagD = ((uint)fvedlp.igfdbs(1) > 0U);
			flagF = ((uint)fvedlp.igfdbs(1) > 0U);
			this.owner = owner;
		}

		/// <summary>
		/// Modes 1, 2, 4 and 8 map to igfdbs(0) through igfdbs(3), so mode 4 gives igfdbs(2). Any
		/// other mode, including the int default before wmjbbl succeeds, gives igfdbs(0).
		/// </summary>
		private int GetModeIndex()
		{
			int result = fvedlp.igfdbs(0);
			switch (protectionMode)
			{
				case 1:
					result = fvedlp.igfdbs(0);
					break;
				case 2:
					result = fvedlp.igfdbs(1);
					break;
				case 4:
					result = fvedlp.igfdbs(2);
					break;
				case 8:
					result = fvedlp.igfdbs(3);
					break;
			}
			return result;
		}

		public int wmjbai()
		{
			return level;
		}
		public byte[] wmjbaj()
		{
			return fvdyfz.xkbtls(passwordHash);
		}
		public int wmjbak()
		{
			return GetModeIndex();
		}
		/// <summary>
		/// The index is turned into decimal text, and that text is converted to bytes through
		/// fvdyfz.xkbtls.
		/// </summary>
		public byte[] wmjbal()
		{
			return fvdyfz.xkbtls(GetModeIndex().ToString());
		}
		public int wmjbam()
		{
			return protectionMode;
		}
		public bool wmjban()
		{
			return flagG;
		}
		public bool wmjbao()
		{
			return flagA;
		}
		public bool wmjbap()
		{
			return flagB;
		}
		public bool wmjbaq()
		{
			return passwordHash != null;
		}
		public bool wmjbar()
		{
			return flagC;
		}
		public bool wmjbas()
		{
			return flagD;
		}
		public bool wmjbat()
		{
			return flagE;
		}
		public bool wmjbau()
		{
			return flagF;
		}
		public bool wmjbav()
		{
			return flagH;
		}
		/// <summary>
		/// Hands the item to the object returned by owner.neyfco() and changes no field here.
		/// </summary>
		public void wmjbaw(fvdyjn item)
		{
			owner.neyfco().omukem(item);
		}
		public void wmjbax(bool value)
		{
			flagA = value;
		}
		public void wmjbay(bool value)
		{
			flagB = value;
		}
		/// <summary>
		/// Only a value equal to igfdbs(1) or igfdbs(3) is kept. Any other value sets the level
		/// back to igfdbs(2), the same level the constructor sets.
		/// </summary>
		public void wmjbaz(int value)
		{
			if (value == fvedlp.igfdbs(1))
			{
				level = fvedlp.igfdbs(1);
				return;
			}
			if (value == fvedlp.igfdbs(3))
			{
				level = fvedlp.igfdbs(3);
				return;
			}
			level = fvedlp.igfdbs(2);
		}
		public void wmjbba(bool value)
		{
			flagC = value;
		}
		public void wmjbbb(bool value)
		{
			flagD = value;
		}
		/// <summary>
		/// Fails when no password hash is set; the new password is stored only when the old one
		/// hashes to the same value.
		/// </summary>
		public bool wmjbbc(string oldPassword, string newPassword)
		{
			if (passwordHash == null || !passwordHash.Equals(fvdylr.idohhh(oldPassword)))
			{
				return fvedlp.igfdbs(0) != 0;
			}
			passwordHash = fvdylr.idohhh(newPassword);
			return fvedlp.igfdbs(1) != 0;
		}
		/// <summary>
		/// Sets both flagF and flagH. wmjbbe sets only flagH, while wmjbbf and wmjbbg clear flagH
		/// and flagF using igfdbs(0).
		/// </summary>
		public void wmjbbd()
		{
			wmjbbi(((uint)fvedlp.igfdbs(1) > 0U));
			wmjbbn(((uint)fvedlp.igfdbs(1) > 0U));
		}
		public void wmjbbe()
		{
			wmjbbn(((uint)fvedlp.igfdbs(1) > 0U));
		}
		public void wmjbbf()
		{
			wmjbbn(((uint)fvedlp.igfdbs(0) > 0U));
		}
		public void wmjbbg()
		{
			wmjbbi(((uint)fvedlp.igfdbs(0) > 0U));
		}
		public void wmjbbh(bool value)
		{
			flagE = value;
		}
		public void wmjbbi(bool value)
		{
			flagF = value;
		}
		/// <summary>
		/// A null hash clears the password. A non-null hash whose length is not igfdbs(4) is
		/// ignored without notice, and the previous hash stays.
		/// </summary>
		public void wmjbbj(string hash)
		{
			if (hash != null && hash.Length != fvedlp.igfdbs(4))
			{
				return;
			}
			passwordHash = hash;
		}
		/// <summary>
		/// When a hash is already set, the given password must match it. The mode is then checked
		/// through wmjbbl, and the hash is replaced only if that check passes.
		/// </summary>
		public bool wmjbbk(int mode, string password)
		{
			if (passwordHash != null && !passwordHash.Equals(fvdylr.idohhh(password)))
			{
				return fvedlp.igfdbs(0) != 0;
			}
			if (!wmjbbl(mode))
			{
				return fvedlp.igfdbs(0) != 0;
			}
			passwordHash = fvdylr.idohhh(password);
			return fvedlp.igfdbs(1) != 0;
		}
		/// <summary>
		/// Mode 0 is refused while no hash is set. Because wmjbbk calls this before storing the
		/// hash, a first call with mode 0 fails. Modes 1, 2, 4 and 8 are always accepted, and any
		/// other value leaves protectionMode as it was.
		/// </summary>
		public bool wmjbbl(int mode)
		{
			switch (mode)
			{
				case 0:
					if (passwordHash == null)
					{
						return fvedlp.igfdbs(0) != 0;
					}
					break;
				case 1:
				case 2:
				case 4:
				case 8:
					break;
				default:
					return fvedlp.igfdbs(0) != 0;
			}
			protectionMode = mode;
			return fvedlp.igfdbs(1) != 0;
		}
		public void wmjbbm(bool value)
		{
			flagG = value;
		}
		public void wmjbbn(bool value)
		{
			flagH = value;
		}
		/// <summary>
		/// Fails when no password hash is set; on a match, the mode is reset and the hash cleared
		/// together, so wmjbaq then reports no password.
		/// </summary>
		public bool wmjbbo(string password)
		{
			if (passwordHash == null || !passwordHash.Equals(fvdylr.idohhh(password)))
			{
				return fvedlp.igfdbs(0) != 0;
			}
			protectionMode = fvedlp.igfdbs(0);
			passwordHash = null;
			return fvedlp.igfdbs(1) != 0;
		}
	}

	internal sealed class fvdyln : fvdyis
	{
		public fvdyln(fvdylk owner)
			: base(owner)
		{
		}
		/// <summary>
		/// The tokens are written in a fixed order before ejuxuk writes the rest of the output.
		/// </summary>
		public override void yprnwy(Stream chru)
		{
			chru.Write(fvdyis.ejuxuj, fvedlp.igfdbs(0), fvdyis.ejuxuj.Length);
			chru.Write(Token, fvedlp.igfdbs(0), Token.Length);
			chru.Write(fvdyis.ejuxui, fvedlp.igfdbs(0), fvdyis.ejuxui.Length);
			byte[] data = fvdyfz.xkbtls(fvdyfx.uqdykf);
			chru.Write(data, fvedlp.igfdbs(0), data.Length);
			chru.Write(fvdyis.ejuxug, fvedlp.igfdbs(0), fvdyis.ejuxug.Length);
			ejuxuk.neyfcu(chru);
		}
		/// <summary>
		/// Built once, when the type is first used.
		/// </summary>
		private static readonly byte[] Token = fvdyfz.xkbtls(fvedlo.igfdbp(506464));
	}

	internal sealed class fvdylo : fvdyis
	{
		private static readonly byte[] FirstToken;
		private static readonly byte[] SecondToken;
		private static readonly byte[] ThirdToken;
		private static readonly byte[] FourthToken;
		private static readonly byte[] FifthToken;
		private static readonly byte[] SixthToken;
		/// <summary>
		/// These defaults are replaced in the constructor by the values read from source.
		/// </summary>
		private readonly string text = string.Empty;
		private readonly int number = -1;
		public fvdylo(fvdylk owner, fvdyhb source)
			: base(owner)
		{
			number = source.wufxgl;
			text = source.eavlri;
		}
		/// <summary>
		/// A null or unparseable value is caught and replaced by the current local time, so the
		/// method returns formatted text instead of throwing.
		/// </summary>
		private string FormatDate(string value)
		{
			DateTime date;
			try
			{
				date = DateTime.Parse(value);
			}
			catch
			{
				date = DateTime.Now;
			}

			return date.ToString(fvedlo.igfdbp(506483));
		}
		/// <summary>
		/// Builds the six byte tokens once for all instances.
		/// </summary>
		static fvdylo()
		{
			FirstToken = fvdyfz.xkbtls(fvedlo.igfdbp(506406));
			SecondToken = fvdyfz.xkbtls(fvedlo.igfdbp(506372));
			ThirdToken = fvdyfz.xkbtls(fvedlo.igfdbp(506390));
			FourthToken = fvdyfz.xkbtls(fvedlo.igfdbp(506414));
			FifthToken = fvdyfz.xkbtls(fvedlo.igfdbp(506429));
			SixthToken = fvdyfz.xkbtls(fvedlo.igfdbp(506420));
		}
	}

	internal sealed class fvdylp : fvdyis
	{
		public fvdylp(fvdylk owner)
			: base(owner)
		{
			items = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Items are kept in the order they are added. Nothing checks for duplicates or null.
		/// </summary>
		public void aiivdy(fvdylo item)
		{
			items.Add(item);
		}
		private readonly System.Collections.ArrayList items;
		private static readonly byte[] FirstToken = fvdyfz.xkbtls(fvedlo.igfdbp(506396));
		private static readonly byte[] SecondToken = fvdyfz.xkbtls(fvedlo.igfdbp(506342));
	}
}
