/*
 * Keeps an owner wwbkcj's password, protection mode, level and boolean options. Every password
 * check or update first passes the supplied text through wwbkcq.rlprwr, while qqxjlc(string)
 * stores its argument as given. The protection mode changes through avhr, or is reset by avhs,
 * which clears password and mode together.
 */
namespace IronPdf.Extensions
{
	internal partial class wwbkcl
	{
		public wwbkcl(wwbkcj owner)
		{
			// Options two, three, four and six start enabled, and the others start false.
			this.flagTwo = true;
			this.level = wwbpct.dulxbi(2);
			this.flagThree = true;
			this.flagFour = true;
			this.flagSix = true;
			this.owner = owner;
		}

		public int qqxjld()
		{
			return this.level;
		}

		public byte[] avhh()
		{
			return wwbjwy.avcj(this.password);
		}

		public int qqxjle()
		{
			return this.qqxjlc();
		}

		public byte[] avhk()
		{
			return wwbjwy.avcj(this.qqxjlc().ToString());
		}

		public int qqxjlf()
		{
			return this.protection;
		}

		public bool avhi()
		{
			return this.flagSeven;
		}

		public bool avhl()
		{
			return this.flagOne;
		}

		public bool avhn()
		{
			return this.flagTwo;
		}

		public bool avhp()
		{
			return this.password != null;
		}

		public bool qqxjlg()
		{
			return this.flagThree;
		}

		public bool qqxjlh()
		{
			return this.flagFour;
		}

		public bool qqxjli()
		{
			return this.flagFive;
		}

		public bool qqxjlj()
		{
			return this.flagSix;
		}

		public bool qqxjlk()
		{
			return this.flagEight;
		}

		public void qqxjlc(wwbkam item)
		{
			// Forwards the item to the owner's avgy() result and keeps nothing here.
			this.owner.avgy().rknksu(item);
		}

		public void qqxjlc(bool value)
		{
			this.flagOne = value;
		}

		public void qqxjld(bool value)
		{
			this.flagTwo = value;
		}

		public void qqxjle(bool value)
		{
			this.flagThree = value;
		}

		public void qqxjlf(bool value)
		{
			this.flagFour = value;
		}

		public bool qqxjlc(string oldPassword, string newPassword)
		{
			// This fails when no password is set.
			if (this.password == null || !this.password.Equals(wwbkcq.rlprwr(oldPassword)))
			{
				return false;
			}
			this.password = wwbkcq.rlprwr(newPassword);
			return true;
		}

		/// <summary>
		/// Enables options six and eight together, while avhm, avho and avhq each change only one
		/// of them.
		/// </summary>
		public void avhj()
		{
			this.qqxjlh(true);
			this.qqxjlj(true);
		}

		public void avhm()
		{
			this.qqxjlj(true);
		}

		public void avho()
		{
			this.qqxjlj(false);
		}

		public void avhq()
		{
			this.qqxjlh(false);
		}

		public void qqxjlg(bool value)
		{
			this.flagFive = value;
		}

		public void qqxjlh(bool value)
		{
			this.flagSix = value;
		}

		public void qqxjlc(string value)
		{
			// A non-null value whose length differs from the wwbpct.dulxbi(4) entry is ignored
			// without error, and null clears the password.
			if (value != null && value.Length != wwbpct.dulxbi(4))
			{
				return;
			}
			this.password = value;
		}

		public bool qqxjlc(int mode, string newPassword)
		{
			// When a password exists, the supplied text must match it, so this call can change the
			// mode but cannot swap in a different password.
			if (this.password != null && !this.password.Equals(wwbkcq.rlprwr(newPassword)))
			{
				return false;
			}
			// With no password yet, avhr refuses mode 0, so a first call needs mode 1, 2, 4 or 8;
			// for example, mode 2 with "x" leaves protection at 2 and the password as rlprwr("x").
			if (!this.avhr(mode))
			{
				return false;
			}
			this.password = wwbkcq.rlprwr(newPassword);
			return true;
		}

		public bool avhr(int mode)
		{
			// Modes 1, 2, 4 and 8 are always accepted, and 0 only while a password exists; any
			// other value returns false and leaves protection unchanged.
			switch (mode)
			{
			case 0:
				if (this.password == null)
				{
					return false;
				}
				break;
			case 1:
			case 2:
			case 4:
			case 8:
				break;
			default:
				return false;
			}
			this.protection = mode;
			return true;
		}

		public void qqxjli(bool value)
		{
			this.flagSeven = value;
		}

		public void qqxjlj(bool value)
		{
			this.flagEight = value;
		}

		public bool avhs(string currentPassword)
		{
			if (this.password == null || !this.password.Equals(wwbkcq.rlprwr(currentPassword)))
			{
				return false;
			}
			this.password = null;
			this.protection = 0;
			return true;
		}

		private bool flagOne;

		private bool flagTwo;

		private int level;

		private readonly wwbkcj owner;

		private bool flagThree;

		private bool flagFour;

		private bool flagFive;

		private bool flagSix;

		private string password;

		private int protection;

		private bool flagSeven;

		private bool flagEight;
	}
}
