/*
 * Keeps a document's protection settings: a password hash, a protection type, a mode and a set of
 * boolean flags. Passwords are compared as hashes from dqutjl.srmwxh, so byorqo, byorqg and byorqs
 * each accept a password only if its hash equals the stored one. byorqp limits the protection type
 * to 0, 1, 2, 4 or 8, and type 0 is accepted only once a hash is stored. byorpu reports whether a
 * hash is present, and dqutjj checks it before writing the hash out.
 */
namespace IronPdf.Extensions
{
	internal sealed class dqutjg
	{
		public dqutjg(dqutje document)
		{
			// Only optionB, mode, optionC, optionD and optionF are seeded here; the other flags
			// keep their field defaults until a setter runs.
			optionB = dquyjj.rdaihh(1) != 0;
			mode = dquyjj.rdaihh(2);
			optionC = dquyjj.rdaihh(1) != 0;
			optionD = dquyjj.rdaihh(1) != 0;
			optionF = dquyjj.rdaihh(1) != 0;
			this.document = document;
		}
		
		/// <summary>
		/// Maps protection type 1, 2, 4 or 8 to rdaihh(0), rdaihh(1), rdaihh(2) or rdaihh(3). Any
		/// other type, including 0, keeps the starting rdaihh(0) value; for example, type 4 gives
		/// rdaihh(2).
		/// </summary>
		private int GetProtectionIndex()
		{
			int result = dquyjj.rdaihh(0);
			switch (protectionType)
			{
				case 1:
					result = dquyjj.rdaihh(0);
					break;
				case 2:
					result = dquyjj.rdaihh(1);
					break;
				case 4:
					result = dquyjj.rdaihh(2);
					break;
				case 8:
					result = dquyjj.rdaihh(3);
					break;
			}
			return result;
		}
		
		public int byorpm()
		{
			return mode;
		}
		
		public byte[] byorpn()
		{
			return dqutdt.lcnfjw(passwordHash);
		}
		
		public int byorpo()
		{
			return GetProtectionIndex();
		}
		
		public byte[] byorpp()
		{
			// Encodes the decimal text of the index from GetProtectionIndex through dqutdt.lcnfjw,
			// rather than the raw int that byorpo returns.
			return dqutdt.lcnfjw(GetProtectionIndex().ToString());
		}
		
		public int byorpq()
		{
			return protectionType;
		}
		
		public bool byorpr()
		{
			return optionG;
		}
		
		public bool byorps()
		{
			return optionA;
		}
		
		public bool byorpt()
		{
			return optionB;
		}
		
		public bool byorpu()
		{
			// Derived from the hash rather than stored as a flag, so it changes whenever byorqo,
			// byorqn or byorqs set or clear the hash.
			return passwordHash != null;
		}
		
		public bool byorpv()
		{
			return optionC;
		}
		
		public bool byorpw()
		{
			return optionD;
		}
		
		public bool byorpx()
		{
			return optionE;
		}
		
		public bool byorpy()
		{
			return optionF;
		}
		
		public bool byorpz()
		{
			return optionH;
		}
		
		public void byorqa(dquthh item)
		{
			document.ilsfcr().ehxidh(item);
		}
		
		public void byorqb(bool value)
		{
			optionA = value;
		}
		
		public void byorqc(bool value)
		{
			optionB = value;
		}
		
		public void byorqd(int value)
		{
			// Accepts only values equal to rdaihh(1) or rdaihh(3); anything else falls back to
			// rdaihh(2), the value the constructor starts with.
			if (value == dquyjj.rdaihh(1))
			{
				mode = dquyjj.rdaihh(1);
			}
			else if (value == dquyjj.rdaihh(3))
			{
				mode = dquyjj.rdaihh(3);
			}
			else
			{
				mode = dquyjj.rdaihh(2);
			}
		}
		
		public void byorqe(bool value)
		{
			optionC = value;
		}
		
		public void byorqf(bool value)
		{
			optionD = value;
		}
		
		public bool byorqg(string oldPassword, string newPassword)
		{
			bool result = dquyjj.rdaihh(0) != 0;
			// Fails if no hash is stored; on a mismatch the stored hash stays unchanged.
			if (passwordHash != null && passwordHash.Equals(dqutjl.srmwxh(oldPassword)))
			{
				passwordHash = dqutjl.srmwxh(newPassword);
				result = dquyjj.rdaihh(1) != 0;
			}
			return result;
		}
		
		public void byorqh()
		{
			// Goes through the setters: this sets both optionF and optionH, byorqi and byorqj set
			// only optionH, and byorqk sets only optionF.
			byorqm(dquyjj.rdaihh(1) != 0);
			byorqr(dquyjj.rdaihh(1) != 0);
		}
		
		public void byorqi()
		{
			byorqr(dquyjj.rdaihh(1) != 0);
		}
		
		public void byorqj()
		{
			byorqr(dquyjj.rdaihh(0) != 0);
		}
		
		public void byorqk()
		{
			byorqm(dquyjj.rdaihh(0) != 0);
		}
		
		public void byorql(bool value)
		{
			optionE = value;
		}
		
		public void byorqm(bool value)
		{
			optionF = value;
		}
		
		public void byorqn(string hash)
		{
			// The string is stored as given, not hashed again. A non-null string of the wrong
			// length is ignored without notice, and null clears the password.
			if (hash != null && hash.Length != dquyjj.rdaihh(4))
			{
				return;
			}
			passwordHash = hash;
		}
		
		public bool byorqo(int type, string password)
		{
			// With no hash stored, byorqp rejects type 0, so the first password needs type 1, 2, 4
			// or 8.
			if (passwordHash == null)
			{
				if (!byorqp(type))
				{
					return dquyjj.rdaihh(0) != 0;
				}
				passwordHash = dqutjl.srmwxh(password);
				return dquyjj.rdaihh(1) != 0;
			}
			// The match check comes before byorqp, so a wrong password leaves protectionType
			// unchanged.
			if (!passwordHash.Equals(dqutjl.srmwxh(password)))
			{
				return dquyjj.rdaihh(0) != 0;
			}
			if (!byorqp(type))
			{
				return dquyjj.rdaihh(0) != 0;
			}
			passwordHash = dqutjl.srmwxh(password);
			return dquyjj.rdaihh(1) != 0;
		}
		
		public bool byorqp(int type)
		{
			bool result = dquyjj.rdaihh(0) != 0;
			// Types 1, 2, 4 and 8 are always stored. Type 0 is stored only while a hash exists.
			// Any other type returns false without touching protectionType.
			switch (type)
			{
				case 0:
					if (passwordHash == null)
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
			protectionType = type;
			result = dquyjj.rdaihh(1) != 0;
			return result;
		}
		
		public void byorqq(bool value)
		{
			optionG = value;
		}
		
		public void byorqr(bool value)
		{
			optionH = value;
		}
		
		public bool byorqs(string password)
		{
			bool result = dquyjj.rdaihh(0) != 0;
			// Fails when no hash is stored; on a match the hash is cleared and the type is reset,
			// so byorpu then reports false.
			if (passwordHash != null && passwordHash.Equals(dqutjl.srmwxh(password)))
			{
				passwordHash = null;
				protectionType = dquyjj.rdaihh(0);
				result = dquyjj.rdaihh(1) != 0;
			}
			return result;
		}
		
		private readonly dqutje document;
		
		private bool optionA;
		
		private bool optionB;
		
		private int mode;
		
		private bool optionC;
		
		private bool optionD;
		
		private bool optionE;
		
		private bool optionF;
		
		private string passwordHash;
		
		private int protectionType;
		
		private bool optionG;
		
		private bool optionH;
	}
}
