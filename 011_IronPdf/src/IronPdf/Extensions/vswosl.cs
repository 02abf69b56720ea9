/*
 * Keeps option flags, a view mode, a protection type code and a stored string for one vswosj;
 * getters expose them, and piddhn turns the stored string into bytes. piddio sets protection,
 * piddig replaces the stored string and piddis clears it. Each of them compares the stored string
 * with vswosq.pvlbwv of the supplied password. piddia forwards entries to the vswosj.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed partial class vswosl
	{
		private bool firstOption;

		private bool secondOption;

		private int viewMode;

		private readonly vswosj document;

		private bool thirdOption;

		private bool fourthOption;

		private bool fifthOption;

		private bool sixthOption;

		private string passwordHash;

		private int protectionType;

		private bool seventhOption;

		private bool eighthOption;

		/// <summary>
		/// firstOption, fifthOption, seventhOption and eighthOption stay false, protectionType
		/// stays 0 and passwordHash stays null until a setter runs.
		/// </summary>
		public vswosl(vswosj document)
		{
			secondOption = vswqqf.ymnhmm(1) != 0;
			viewMode = vswqqf.ymnhmm(6);
			thirdOption = vswqqf.ymnhmm(1) != 0;
			fourthOption = vswqqf.ymnhmm(1) != 0;
			sixthOption = vswqqf.ymnhmm(1) != 0;
			this.document = document;
		}

		public int piddhm()
		{
			return viewMode;
		}

		public byte[] piddhn()
		{
			return vswomy.kcgeka(passwordHash);
		}

		public int piddho()
		{
			return piddhl();
		}

		public byte[] piddhp()
		{
			return vswomy.kcgeka(piddhl().ToString());
		}

		public int piddhq()
		{
			return protectionType;
		}

		public bool piddhr()
		{
			return seventhOption;
		}

		public bool piddhs()
		{
			return firstOption;
		}

		public bool piddht()
		{
			return secondOption;
		}

		public bool piddhu()
		{
			return passwordHash != null;
		}

		public bool piddhv()
		{
			return thirdOption;
		}

		public bool piddhw()
		{
			return fourthOption;
		}

		public bool piddhx()
		{
			return fifthOption;
		}

		public bool piddhy()
		{
			return sixthOption;
		}

		public bool piddhz()
		{
			return eighthOption;
		}

		public void piddia(vswoqm entry)
		{
			document.hlsdoo().gyjuec(entry);
		}

		public void piddib(bool value)
		{
			firstOption = value;
		}

		public void piddic(bool value)
		{
			secondOption = value;
		}

		/// <summary>
		/// Only the ymnhmm(1) and ymnhmm(7) values are kept; any other mode falls back to the
		/// ymnhmm(6) value, which is also the constructor default.
		/// </summary>
		public void piddid(int mode)
		{
			if (mode == vswqqf.ymnhmm(1))
			{
				viewMode = vswqqf.ymnhmm(1);
			}
			else if (mode == vswqqf.ymnhmm(7))
			{
				viewMode = vswqqf.ymnhmm(7);
			}
			else
			{
				viewMode = vswqqf.ymnhmm(6);
			}
		}

		public void piddie(bool value)
		{
			thirdOption = value;
		}

		public void piddif(bool value)
		{
			fourthOption = value;
		}

		/// <summary>
		/// Fails, leaving the state unchanged, when no string is stored or oldPassword does not
		/// match.
		/// </summary>
		public bool piddig(string oldPassword, string newPassword)
		{
			bool flag;
			if (flag = passwordHash != null && passwordHash.Equals(vswosq.pvlbwv(oldPassword)))
			{
				passwordHash = vswosq.pvlbwv(newPassword);
				flag = vswqqf.ymnhmm(1) != 0;
			}
			return flag;
		}

		public void piddih()
		{
			piddim(vswqqf.ymnhmm(1) != 0);
			piddir(vswqqf.ymnhmm(1) != 0);
		}

		public void piddii()
		{
			piddir(vswqqf.ymnhmm(1) != 0);
		}

		public void piddij()
		{
			piddir(vswqqf.ymnhmm(0) != 0);
		}

		public void piddik()
		{
			piddim(vswqqf.ymnhmm(0) != 0);
		}

		public void piddil(bool value)
		{
			fifthOption = value;
		}

		public void piddim(bool value)
		{
			sixthOption = value;
		}

		/// <summary>
		/// Other lengths are ignored silently, so the previous value stays.
		/// </summary>
		public void piddin(string hash)
		{
			if (hash == null || hash.Length == vswqqf.ymnhmm(8))
			{
				passwordHash = hash;
			}
		}

		/// <summary>
		/// With nothing stored, piddip runs before the string is set, so type 0 is refused:
		/// piddio(0, "x") fails and stores nothing, while piddio(2, "x") sets protectionType to 2
		/// and stores pvlbwv("x"). With a string stored, the password must match and the type must
		/// be valid.
		/// </summary>
		public bool piddio(int type, string password)
		{
			bool result;
			if (passwordHash == null)
			{
				if (!piddip(type))
				{
					result = vswqqf.ymnhmm(0) != 0;
				}
				else
				{
					passwordHash = vswosq.pvlbwv(password);
					result = vswqqf.ymnhmm(1) != 0;
				}
			}
			else if (passwordHash.Equals(vswosq.pvlbwv(password)) && piddip(type))
			{
				passwordHash = vswosq.pvlbwv(password);
				result = vswqqf.ymnhmm(1) != 0;
			}
			else
			{
				result = vswqqf.ymnhmm(0) != 0;
			}
			return result;
		}

		/// <summary>
		/// Accepts 1, 2, 4 and 8, and accepts 0 only while a string is stored; protectionType
		/// changes only on success.
		/// </summary>
		public bool piddip(int type)
		{
			bool flag;
			switch (type)
			{
			case 0:
				flag = (passwordHash != null);
				break;
			case 1:
			case 2:
			case 4:
			case 8:
				flag = true;
				break;
			default:
				flag = false;
				break;
			}
			if (flag)
			{
				protectionType = type;
				flag = (vswqqf.ymnhmm(1) != 0);
			}
			return flag;
		}

		public void piddiq(bool value)
		{
			seventhOption = value;
		}

		public void piddir(bool value)
		{
			eighthOption = value;
		}

		/// <summary>
		/// On a matching password, removes the stored string and resets protectionType.
		/// </summary>
		public bool piddis(string password)
		{
			bool flag;
			if (flag = passwordHash != null && passwordHash.Equals(vswosq.pvlbwv(password)))
			{
				passwordHash = null;
				protectionType = vswqqf.ymnhmm(0);
				flag = (vswqqf.ymnhmm(1) != 0);
			}
			return flag;
		}
	}
}
