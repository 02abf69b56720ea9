/*
 * Holds a document's protection settings and writes metadata-style records to a stream. seytyc
 * keeps flags, a mode, a stored password value and a permission level, and guards changes to the
 * password and level. seytyd, seytye and seytyf each write a record framed by seytvi's shared byte
 * markers, in the order opening marker, key, separator, value, closing marker. seytyf groups
 * seytye entries inside one outer record and adds a password record when the object returned by
 * wvqvlu.xtxcjy() reports that a password is stored.
 */
namespace IronPdf.Extensions
{
	/// <summary>
	/// Defaults come from the constructor. Fields it does not set start at the language defaults:
	/// passwordHash is null, permissionLevel is 0, and optionA, optionE, optionG and optionH are
	/// false.
	/// </summary>
	internal sealed class seytyc
	{
		private bool optionA;

		private bool optionB;

		private int encryptionMode;

		private readonly seytya document;

		private bool optionC;

		private bool optionD;

		private bool optionE;

		private bool optionF;

		private string passwordHash;

		private int permissionLevel;

		private bool optionG;

		private bool optionH;

		public seytyc(seytya document)
		{
			optionB = seyvvw.vgnykc(1) != 0;
			encryptionMode = seyvvw.vgnykc(6);
			optionC = seyvvw.vgnykc(1) != 0;
			optionD = seyvvw.vgnykc(1) != 0;
			optionF = seyvvw.vgnykc(1) != 0;
			this.document = document;
		}

		/// <summary>
		/// Levels 1, 2, 4 and 8 each map to their own code. Any other level, including the initial
		/// 0, gets the same code as level 1.
		/// </summary>
		private int GetPermissionCode()
		{
			switch (permissionLevel)
			{
			case 1:
				return seyvvw.vgnykc(0);
			case 2:
				return seyvvw.vgnykc(1);
			case 4:
				return seyvvw.vgnykc(6);
			case 8:
				return seyvvw.vgnykc(7);
			default:
				return seyvvw.vgnykc(0);
			}
		}

		public int ninbfj()
		{
			return encryptionMode;
		}

		public byte[] ninbfk()
		{
			return seytsp.dvydvm(passwordHash);
		}

		public int ninbfl()
		{
			return GetPermissionCode();
		}

		/// <summary>
		/// Converts the permission code to its decimal text before it becomes bytes, unlike ninbfl,
		/// which returns the number itself.
		/// </summary>
		public byte[] ninbfm()
		{
			return seytsp.dvydvm(GetPermissionCode().ToString());
		}

		public int ninbfn()
		{
			return permissionLevel;
		}

		public bool ninbfo()
		{
			return optionG;
		}

		public bool ninbfp()
		{
			return optionA;
		}

		public bool ninbfq()
		{
			return optionB;
		}

		/// <summary>
		/// Becomes true once ninbgl or ninbgk stores a value. ninbgp, or ninbgk called with null,
		/// makes it false again.
		/// </summary>
		public bool ninbfr()
		{
			return passwordHash != null;
		}

		public bool ninbfs()
		{
			return optionC;
		}

		public bool ninbft()
		{
			return optionD;
		}

		public bool ninbfu()
		{
			return optionE;
		}

		public bool ninbfv()
		{
			return optionF;
		}

		public bool ninbfw()
		{
			return optionH;
		}

		public void ninbfx(seytwd item)
		{
			document.xtxcjx().aknaxq(item);
		}

		public void ninbfy(bool value)
		{
			optionA = value;
		}

		public void ninbfz(bool value)
		{
			optionB = value;
		}

		/// <summary>
		/// Only two specific modes are kept as given. Any other input resets the mode to the
		/// constructor's default rather than being rejected.
		/// </summary>
		public void ninbga(int mode)
		{
			if (mode == seyvvw.vgnykc(1))
			{
				encryptionMode = seyvvw.vgnykc(1);
			}
			else if (mode == seyvvw.vgnykc(7))
			{
				encryptionMode = seyvvw.vgnykc(7);
			}
			else
			{
				encryptionMode = seyvvw.vgnykc(6);
			}
		}

		public void ninbgb(bool value)
		{
			optionC = value;
		}

		public void ninbgc(bool value)
		{
			optionD = value;
		}

		/// <summary>
		/// The stored value is compared with the seytyh.dcoybq form of oldPassword, so it holds the
		/// transformed text. With no stored password this always fails and nothing changes.
		/// </summary>
		public bool ninbgd(string oldPassword, string newPassword)
		{
			bool result = seyvvw.vgnykc(0) != 0;
			if (passwordHash != null && passwordHash.Equals(seytyh.dcoybq(oldPassword)))
			{
				passwordHash = seytyh.dcoybq(newPassword);
				result = seyvvw.vgnykc(1) != 0;
			}
			return result;
		}

		/// <summary>
		/// Sets optionF and optionH together. ninbgf and ninbgg change only optionH, and ninbgh
		/// changes only optionF.
		/// </summary>
		public void ninbge()
		{
			ninbgj(seyvvw.vgnykc(1) != 0);
			ninbgo(seyvvw.vgnykc(1) != 0);
		}

		public void ninbgf()
		{
			ninbgo(seyvvw.vgnykc(1) != 0);
		}

		public void ninbgg()
		{
			ninbgo(seyvvw.vgnykc(0) != 0);
		}

		public void ninbgh()
		{
			ninbgj(seyvvw.vgnykc(0) != 0);
		}

		public void ninbgi(bool value)
		{
			optionE = value;
		}

		public void ninbgj(bool value)
		{
			optionF = value;
		}

		/// <summary>
		/// Stores the string as given, without seytyh.dcoybq. A non-null value whose length differs
		/// from the required one is ignored silently, and null clears the stored password.
		/// </summary>
		public void ninbgk(string password)
		{
			if (password != null && password.Length != seyvvw.vgnykc(8))
			{
				return;
			}
			passwordHash = password;
		}

		/// <summary>
		/// When a password is already stored, the supplied one must match. The level is checked by
		/// ninbgm, which also assigns it, before the password is stored. So if the level is
		/// rejected, the password stays unchanged, and level 0 fails on a first call because no
		/// password exists yet.
		/// </summary>
		public bool ninbgl(int level, string password)
		{
			if (passwordHash != null && !passwordHash.Equals(seytyh.dcoybq(password)))
			{
				return seyvvw.vgnykc(0) != 0;
			}
			if (!ninbgm(level))
			{
				return seyvvw.vgnykc(0) != 0;
			}
			passwordHash = seytyh.dcoybq(password);
			return seyvvw.vgnykc(1) != 0;
		}

		/// <summary>
		/// Levels 1, 2, 4 and 8 are always accepted. Level 0 is accepted only while a password is
		/// stored. Any other value is rejected, and permissionLevel stays unchanged.
		/// </summary>
		public bool ninbgm(int level)
		{
			switch (level)
			{
			case 0:
				if (passwordHash == null)
				{
					return seyvvw.vgnykc(0) != 0;
				}
				break;
			case 1:
			case 2:
			case 4:
			case 8:
				break;
			default:
				return seyvvw.vgnykc(0) != 0;
			}
			permissionLevel = level;
			return seyvvw.vgnykc(1) != 0;
		}

		public void ninbgn(bool value)
		{
			optionG = value;
		}

		public void ninbgo(bool value)
		{
			optionH = value;
		}

		/// <summary>
		/// Requires both a stored password and a match. Only then does it reset the level and drop
		/// the password, which turns ninbfr false.
		/// </summary>
		public bool ninbgp(string password)
		{
			if (passwordHash == null || !passwordHash.Equals(seytyh.dcoybq(password)))
			{
				return seyvvw.vgnykc(0) != 0;
			}
			permissionLevel = seyvvw.vgnykc(0);
			passwordHash = null;
			return seyvvw.vgnykc(1) != 0;
		}
	}
	/// <summary>
	/// Writes one framed record whose value is the bytes of seytsn.hfxfca, then hands the stream to
	/// wvqvlu.xtxckd.
	/// </summary>
	internal sealed class seytyd : seytvi
	{
		private static readonly byte[] keyBytes;

		public seytyd(seytya document)
			: base(document)
		{
		}

		public override void ydujlp(System.IO.Stream stream)
		{
			stream.Write(seytvi.wvqvlt, seyvvw.vgnykc(0), seytvi.wvqvlt.Length);
			stream.Write(keyBytes, seyvvw.vgnykc(0), keyBytes.Length);
			stream.Write(seytvi.wvqvls, seyvvw.vgnykc(0), seytvi.wvqvls.Length);
			byte[] bytes = seytsp.dvydvm(seytsn.hfxfca);
			stream.Write(bytes, seyvvw.vgnykc(0), bytes.Length);
			stream.Write(seytvi.wvqvlq, seyvvw.vgnykc(0), seytvi.wvqvlq.Length);
			wvqvlu.xtxckd(stream);
		}

		static seytyd()
		{
			// The key bytes are built once per process, when the type is first used.
			keyBytes = seytsp.dvydvm(seyvvz.vgnykm("", 60378));
		}
	}
	internal sealed class seytye : seytvi
	{
		private static readonly byte[] keyType4;

		private static readonly byte[] keyType6;

		private static readonly byte[] keyType3;

		private static readonly byte[] keyType5;

		private static readonly byte[] keyType2;

		private static readonly byte[] keyType1;

		/// <summary>
		/// Both defaults are always overwritten by the constructor from the entry.
		/// </summary>
		private readonly string entryValue = string.Empty;

		private readonly int entryType = -1;

		public seytye(seytya document, seyttr entry)
			: base(document)
		{
			entryType = entry.vnjkrj;
			entryValue = entry.qmqyxe;
		}

		/// <summary>
		/// A value that DateTime.Parse cannot read falls back to the current local time, so this
		/// never throws on bad input. The result is then formatted with the decoded pattern.
		/// </summary>
		private string FormatDate(string value)
		{
			System.DateTime result;
			try
			{
				result = System.DateTime.Parse(value);
			}
			catch
			{
				result = System.DateTime.Now;
			}
			return result.ToString(seyvvz.vgnykm("", 57644));
		}

		public override void ydujlp(System.IO.Stream stream)
		{
			stream.Write(seytvi.wvqvlt, seyvvw.vgnykc(0), seytvi.wvqvlt.Length);
			// The offset from the base value selects the key: offsets 0 through 5 give keyType1
			// through keyType6. Any other offset reuses keyType4, the same key as offset 3.
			switch (entryType - seyvvw.vgnykc(1))
			{
			case 0:
				stream.Write(keyType1, seyvvw.vgnykc(0), keyType1.Length);
				break;
			case 1:
				stream.Write(keyType2, seyvvw.vgnykc(0), keyType2.Length);
				break;
			case 2:
				stream.Write(keyType3, seyvvw.vgnykc(0), keyType3.Length);
				break;
			case 3:
				stream.Write(keyType4, seyvvw.vgnykc(0), keyType4.Length);
				break;
			case 4:
				stream.Write(keyType5, seyvvw.vgnykc(0), keyType5.Length);
				break;
			case 5:
				stream.Write(keyType6, seyvvw.vgnykc(0), keyType6.Length);
				break;
			default:
				stream.Write(keyType4, seyvvw.vgnykc(0), keyType4.Length);
				break;
			}
			stream.Write(seytvi.wvqvls, seyvvw.vgnykc(0), seytvi.wvqvls.Length);
			// One entry type is written as reformatted date text. All other types go through
			// wvqvlu.xtxcjv with the raw value.
			if (entryType == seyvvw.vgnykc(5))
			{
				byte[] dateBytes = seytsp.dvydvm(FormatDate(entryValue));
				stream.Write(dateBytes, seyvvw.vgnykc(0), dateBytes.Length);
			}
			else
			{
				wvqvlu.xtxcjv(stream, entryValue, seyvvw.vgnykc(0) != 0, seyvvw.vgnykc(0) != 0);
			}
			stream.Write(seytvi.wvqvlq, seyvvw.vgnykc(0), seytvi.wvqvlq.Length);
		}

		static seytye()
		{
			keyType4 = seytsp.dvydvm(seyvvz.vgnykm("", 60054));
			keyType6 = seytsp.dvydvm(seyvvz.vgnykm("", 58295));
			keyType3 = seytsp.dvydvm(seyvvz.vgnykm("", 63323));
			keyType5 = seytsp.dvydvm(seyvvz.vgnykm("", 57721));
			keyType2 = seytsp.dvydvm(seyvvz.vgnykm("", 62006));
			keyType1 = seytsp.dvydvm(seyvvz.vgnykm("", 61378));
		}
	}
	internal sealed class seytyf : seytvi
	{
		/// <summary>
		/// An untyped list. The cast in ydujlp relies on vhsvhi being the only place entries are
		/// added.
		/// </summary>
		private readonly System.Collections.ArrayList entries;

		private static readonly byte[] openingKey = seytsp.dvydvm(seyvvz.vgnykm("", 60157));

		private static readonly byte[] passwordKey = seytsp.dvydvm(seyvvz.vgnykm("", 58568));

		public seytyf(seytya document)
			: base(document)
		{
			entries = new System.Collections.ArrayList();
		}

		public void vhsvhi(seytye entry)
		{
			entries.Add((object)entry);
		}

		public override void ydujlp(System.IO.Stream stream)
		{
			stream.Write(seytvi.wvqvlt, seyvvw.vgnykc(0), seytvi.wvqvlt.Length);
			stream.Write(openingKey, seyvvw.vgnykc(0), openingKey.Length);
			// Entries are written in the order they were added.
			for (int i = seyvvw.vgnykc(0); i < entries.Count; i += seyvvw.vgnykc(1))
			{
				((seytye)entries[i]).ydujlp(stream);
			}
			// The password record is written only when a password is stored, and it sits inside
			// the outer record.
			if (wvqvlu.xtxcjy().ninbfr())
			{
				stream.Write(seytvi.wvqvlt, seyvvw.vgnykc(0), seytvi.wvqvlt.Length);
				stream.Write(passwordKey, seyvvw.vgnykc(0), passwordKey.Length);
				stream.Write(seytvi.wvqvls, seyvvw.vgnykc(0), seytvi.wvqvls.Length);
				byte[] passwordBytes = wvqvlu.xtxcjy().ninbfk();
				stream.Write(passwordBytes, seyvvw.vgnykc(0), passwordBytes.Length);
				stream.Write(seytvi.wvqvlq, seyvvw.vgnykc(0), seytvi.wvqvlq.Length);
			}
			// Closes the outer record opened before the entries, so it comes after any password
			// record.
			stream.Write(seytvi.wvqvlq, seyvvw.vgnykc(0), seytvi.wvqvlq.Length);
			wvqvlu.xtxckd(stream);
		}
	}
}
