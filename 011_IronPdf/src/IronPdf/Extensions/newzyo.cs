/*
 * Holds the writer's options as fields with paired getters and setters, along with password and
 * protection-level state. The constructor turns on the unicode flag and three other options and
 * sets the output mode. The writer reads that mode in yok and the unicode flag while encoding
 * text. Password checks pass the candidate through newzyt.sornrx and compare the result with the
 * stored hash.
 */
namespace IronPdf.Extensions
{
	internal partial class newzyo
	{
		private bool optionOne;

		private bool alwaysUseUnicode;

		private int outputMode;

		private readonly newzym writer;

		private bool optionTwo;

		private bool optionThree;

		private bool writeLineBreaks;

		private bool optionFour;

		private string passwordHash;

		private int protectionLevel;

		private bool optionFive;

		private bool optionSix;

		public newzyo(newzym owner)
		{
			alwaysUseUnicode = true;
			// The default mode must be one of 1, 2 or 3, because yok throws for any other value.
			outputMode = nexayw.uugero(5);
			optionTwo = true;
			optionThree = true;
			optionFour = true;
			writer = owner;
		}

		public int ndqxnh()
		{
			return outputMode;
		}

		public byte[] yoo()
		{
			return newztb.yjq(passwordHash);
		}

		public int ndqxni()
		{
			return ndqxng();
		}

		public byte[] yor()
		{
			return newztb.yjq(ndqxng().ToString());
		}

		public int ndqxnj()
		{
			return protectionLevel;
		}

		public bool yop()
		{
			return optionFive;
		}

		public bool yos()
		{
			return optionOne;
		}

		public bool you()
		{
			return alwaysUseUnicode;
		}

		public bool yow()
		{
			return passwordHash != null;
		}

		public bool ndqxnk()
		{
			return optionTwo;
		}

		public bool ndqxnl()
		{
			return optionThree;
		}

		public bool ndqxnm()
		{
			return writeLineBreaks;
		}

		public bool ndqxnn()
		{
			return optionFour;
		}

		public bool ndqxno()
		{
			return optionSix;
		}

		public void ndqxng(newzwp entry)
		{
			writer.yof().anwuho(entry);
		}

		public void ndqxng(bool value)
		{
			optionOne = value;
		}

		public void ndqxnh(bool value)
		{
			alwaysUseUnicode = value;
		}

		public void ndqxni(bool value)
		{
			optionTwo = value;
		}

		public void ndqxnj(bool value)
		{
			optionThree = value;
		}

		public bool ndqxng(string oldPassword, string newPassword)
		{
			// Works only when a hash exists and the old password matches. Otherwise the hash stays
			// as it was and the method returns false.
			if (passwordHash != null && passwordHash.Equals(newzyt.sornrx(oldPassword)))
			{
				passwordHash = newzyt.sornrx(newPassword);
				return true;
			}
			return false;
		}

		public void yoq()
		{
			// Despite the setter names, this turns on optionFour (through ndqxnl) and optionSix
			// (through ndqxnn). yot and yov set only optionSix, and yox clears only optionFour.
			ndqxnl(true);
			ndqxnn(true);
		}

		public void yot()
		{
			ndqxnn(true);
		}

		public void yov()
		{
			ndqxnn(false);
		}

		public void yox()
		{
			ndqxnl(false);
		}

		public void ndqxnk(bool value)
		{
			writeLineBreaks = value;
		}

		public void ndqxnl(bool value)
		{
			optionFour = value;
		}

		public void ndqxng(string hash)
		{
			// A non-null hash is stored only when it has exactly uugero(6) characters. Any other
			// length is ignored without an error.
			if (hash == null || hash.Length == nexayw.uugero(6))
			{
				passwordHash = hash;
			}
		}

		/// <summary>
		/// With no hash set, the level is validated first and the password is then stored. With a
		/// hash set, the password must match before the level is validated and the hash is stored
		/// again. A wrong password leaves both the level and the hash unchanged.
		/// </summary>
		public bool ndqxng(int level, string password)
		{
			if (passwordHash == null)
			{
				if (!yoy(level))
				{
					return false;
				}
				passwordHash = newzyt.sornrx(password);
				return true;
			}
			if (!passwordHash.Equals(newzyt.sornrx(password)))
			{
				return false;
			}
			if (yoy(level))
			{
				passwordHash = newzyt.sornrx(password);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Accepts levels 1, 2, 4 and 8, plus 0 only when a hash exists, and stores any accepted
		/// level. For example, yoy(3) returns false, and yoy(0) with no hash returns false, leaving
		/// the level as it was.
		/// </summary>
		public bool yoy(int level)
		{
			switch (level)
			{
			case 0:
				if (passwordHash == null)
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
			protectionLevel = level;
			return true;
		}

		public void ndqxnm(bool value)
		{
			optionFive = value;
		}

		public void ndqxnn(bool value)
		{
			optionSix = value;
		}

		/// <summary>
		/// A matching password clears the hash and resets the level to 0. A wrong password, or no
		/// hash at all, changes nothing.
		/// </summary>
		public bool yoz(string password)
		{
			if (passwordHash == null)
			{
				return false;
			}
			if (passwordHash.Equals(newzyt.sornrx(password)))
			{
				passwordHash = null;
				protectionLevel = 0;
				return true;
			}
			return false;
		}
	}
}
