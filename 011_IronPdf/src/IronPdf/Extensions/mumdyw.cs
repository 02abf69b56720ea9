/*
 * Keeps a set of boolean options, a level, a permission code and a stored password hash, and uses
 * the password to guard changes to the permission and to the hash itself. Passwords are passed
 * through mumdzb.btwfub and compared with the stored hash. envdwg, envdwo and envdws each refuse
 * to act on a mismatch, and envdwo also lets a caller set a password when none exists yet. envdwp
 * checks permission codes and GetPermissionIndex maps them to an index, which envdvo returns as a
 * number and envdvp as encoded text. envdwa does not store its value but forwards it to the owner.
 */
using System;
using IronPdf.Rendering;

namespace IronPdf.Extensions
{
	internal sealed class mumdyw
	{
		private bool optionA;

		private bool optionB;

		private int level;

		/// <summary>
		/// Only envdwa uses this field; it passes values on to owner.lysxml() instead of keeping
		/// them in this object.
		/// </summary>
		private readonly mumdyu owner;

		private bool optionC;

		private bool optionD;

		private bool optionE;

		private bool optionF;

		/// <summary>
		/// Null means no password is set. envdvu reports this, and envdwo lets any password be set
		/// while it is null.
		/// </summary>
		private string passwordHash;

		private int permission;

		private bool optionG;

		private bool optionH;

		public mumdyw(mumdyu owner)
		{
			optionB = mumfwq.eyypbk(1) != 0;
			level = mumfwq.eyypbk(6);
			optionC = mumfwq.eyypbk(1) != 0;
			optionD = mumfwq.eyypbk(1) != 0;
			optionF = mumfwq.eyypbk(1) != 0;
			this.owner = owner;
		}

		/// <summary>
		/// Maps permission 1, 2, 4 and 8 to mumfwq.eyypbk(0), (1), (6) and (7). Any other
		/// permission, including the value left by envdws, keeps the eyypbk(0) default.
		/// </summary>
		private int GetPermissionIndex()
		{
			int result = mumfwq.eyypbk(0);
			switch (permission)
			{
			case 1:
				result = mumfwq.eyypbk(0);
				break;
			case 2:
				result = mumfwq.eyypbk(1);
				break;
			case 4:
				result = mumfwq.eyypbk(6);
				break;
			case 8:
				result = mumfwq.eyypbk(7);
				break;
			}
			return result;
		}

		public int envdvm()
		{
			return level;
		}

		public byte[] envdvn()
		{
			return mumdtj.vqkxrf(passwordHash);
		}

		public int envdvo()
		{
			return GetPermissionIndex();
		}

		public byte[] envdvp()
		{
			return mumdtj.vqkxrf(GetPermissionIndex().ToString());
		}

		public int envdvq()
		{
			return permission;
		}

		public bool envdvr()
		{
			return optionG;
		}

		public bool envdvs()
		{
			return optionA;
		}

		public bool envdvt()
		{
			return optionB;
		}

		public bool envdvu()
		{
			return passwordHash != null;
		}

		public bool envdvv()
		{
			return optionC;
		}

		public bool envdvw()
		{
			return optionD;
		}

		public bool envdvx()
		{
			return optionE;
		}

		public bool envdvy()
		{
			return optionF;
		}

		public bool envdvz()
		{
			return optionH;
		}

		public void envdwa(mumdwx value)
		{
			owner.lysxml().oymcxd(value);
		}

		public void envdwb(bool value)
		{
			optionA = value;
		}

		public void envdwc(bool value)
		{
			optionB = value;
		}

		/// <summary>
		/// Only eyypbk(1) and eyypbk(7) are kept as given; every other value becomes eyypbk(6).
		/// </summary>
		public void envdwd(int value)
		{
			if (value != mumfwq.eyypbk(1))
			{
				if (value == mumfwq.eyypbk(7))
				{
					level = mumfwq.eyypbk(7);
				}
				else
				{
					level = mumfwq.eyypbk(6);
				}
			}
			else
			{
				level = mumfwq.eyypbk(1);
			}
		}

		public void envdwe(bool value)
		{
			optionC = value;
		}

		public void envdwf(bool value)
		{
			optionD = value;
		}

		public bool envdwg(string oldPassword, string newPassword)
		{
			if (passwordHash == null || !passwordHash.Equals(mumdzb.btwfub(oldPassword)))
			{
				return mumfwq.eyypbk(0) != 0;
			}
			passwordHash = mumdzb.btwfub(newPassword);
			return mumfwq.eyypbk(1) != 0;
		}

		public void envdwh()
		{
			envdwm(mumfwq.eyypbk(1) != 0);
			envdwr(mumfwq.eyypbk(1) != 0);
		}

		public void envdwi()
		{
			envdwr(mumfwq.eyypbk(1) != 0);
		}

		public void envdwj()
		{
			envdwr(mumfwq.eyypbk(0) != 0);
		}

		public void envdwk()
		{
			envdwm(mumfwq.eyypbk(0) != 0);
		}

		public void envdwl(bool value)
		{
			optionE = value;
		}

		public void envdwm(bool value)
		{
			optionF = value;
		}

		public void envdwn(string hash)
		{
			// A non-null hash of the wrong length is ignored without any signal. Null is accepted
			// and removes the password.
			if (hash != null && hash.Length != mumfwq.eyypbk(8))
			{
				return;
			}
			passwordHash = hash;
		}

		/// <summary>
		/// If envdwp rejects the code, neither the permission nor the hash changes. On success the
		/// hash of password is stored again, so a call made with no hash in place also sets the
		/// password.
		/// </summary>
		public bool envdwo(int newPermission, string password)
		{
			if (passwordHash != null && !passwordHash.Equals(mumdzb.btwfub(password)))
			{
				return mumfwq.eyypbk(0) != 0;
			}
			if (!envdwp(newPermission))
			{
				return mumfwq.eyypbk(0) != 0;
			}
			passwordHash = mumdzb.btwfub(password);
			return mumfwq.eyypbk(1) != 0;
		}

		/// <summary>
		/// Code 0 is accepted only while a password hash exists. Codes 1, 2, 4 and 8 are always
		/// accepted, and anything else is refused without changing permission.
		/// </summary>
		public bool envdwp(int newPermission)
		{
			switch (newPermission)
			{
			case 0:
				if (passwordHash == null)
				{
					return mumfwq.eyypbk(0) != 0;
				}
				break;
			case 1:
			case 2:
			case 4:
			case 8:
				break;
			default:
				return mumfwq.eyypbk(0) != 0;
			}
			permission = newPermission;
			return mumfwq.eyypbk(1) != 0;
		}

		public void envdwq(bool value)
		{
			optionG = value;
		}

		public void envdwr(bool value)
		{
			optionH = value;
		}

		public bool envdws(string password)
		{
			if (passwordHash == null || !passwordHash.Equals(mumdzb.btwfub(password)))
			{
				return mumfwq.eyypbk(0) != 0;
			}
			// Removing the password also resets permission, so GetPermissionIndex falls back to
			// its default.
			passwordHash = null;
			permission = mumfwq.eyypbk(0);
			return mumfwq.eyypbk(1) != 0;
		}
	}
}
