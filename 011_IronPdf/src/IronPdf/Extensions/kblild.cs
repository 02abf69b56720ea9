/*
 * Keeps a set of integer fields, a label, a name and accumulated text for a kbliku handler bound
 * to a kblikl owner. Characters passed to mxukuq are appended to text, and mxukuw clears text and
 * resets the integers. mxukus passes certain tokens on to the owner and picks its result from the
 * owner's ylq(). The two-argument constructor and mxukuv bind the owner and take context from it.
 */
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
	internal class kblild : kbliku
	{
		//	
		//		Variables
		//	
		int value1 = 0;
		int value2 = 0;
		string label = string.Empty;
		int value3 = 0;
		int value4 = 0;
		/// <summary>
		/// value15 starts at -1, and mxukuw restores -1 rather than the kbljmm.ohbdnm(0) value it
		/// gives the other integers.
		/// </summary>
		int value15 = -1;
		int value5 = 0;
		int value7 = 0;
		int value6 = 0;
		/// <summary>
		/// Set from owner.ylu() in the two-argument constructor and in mxukuv; the parameterless
		/// constructor leaves it null.
		/// </summary>
		kblikk context;
		int value8 = 0;
		int value9 = 0;
		int value10 = 0;
		int value11 = 0;
		int value12 = 0;
		int value13 = 0;
		int value14 = 0;
		string text = string.Empty;
		string name = string.Empty;
		public kblild()
			: base((kblikl)null)
		{
		}
		public kblild(kblikl owner, string initialName)
			: base(owner)
		{
			// owner is dereferenced here, so passing null throws NullReferenceException.
			context = owner.ylu();
			name = initialName;
		}
		public override bool mxukup()
		{
			return kbljmm.ohbdnm(1) != 0;
		}
		public void jfwqmk()
		{
		}
		//	
		//		Accesser Method
		//	
		public int ymu()
		{
			return value1;
		}
		public int jfwqml()
		{
			return value2;
		}
		public int jfwqmm()
		{
			return value3;
		}
		public int jfwqmn()
		{
			return value4;
		}
		public int jfwqmo()
		{
			return value5;
		}
		public int jfwqmp()
		{
			return value7;
		}
		public int jfwqmq()
		{
			return value6;
		}
		public int jfwqmr()
		{
			return value7;
		}
		public int jfwqms()
		{
			return value8;
		}
		public int jfwqmt()
		{
			return value9;
		}
		public int jfwqmu()
		{
			return value10;
		}
		public int jfwqmv()
		{
			return value11;
		}
		public int jfwqmw()
		{
			return value15;
		}
		public int jfwqmx()
		{
			return value12;
		}
		public int jfwqmy()
		{
			return value13;
		}
		public int jfwqmz()
		{
			return value14;
		}
		public override bool mxukuq(int character)
		{
			// Each call appends one character built from the code, for example 65 appends "A".
			text += ((char)character).ToString();
			return kbljmm.ohbdnm(1) != 0;
		}
		//	
		//		Miscellaneous
		//	
		public override bool mxukur()
		{
			return kbljmm.ohbdnm(1) != 0;
		}
		public override bool mxukus(kblilf token)
		{
			// kxhxui and the owner's ymc run for every token, before the kind filter below.
			kxhxui(token);
			bxbdgm.ymc();
			// Only tokens whose pqntxe equals kbljmm.ohbdnm(5), (2) or (6) are handed to ggbhhj on
			// the owner's ylx().cihsdq.
			if (token.pqntxe == kbljmm.ohbdnm(5) || token.pqntxe == kbljmm.ohbdnm(2) || token.pqntxe == kbljmm.ohbdnm(6))
			{
				bxbdgm.ylx().cihsdq.ggbhhj(token);
			}
			// The owner's ylq() decides the result: 0, 1 and 2 give the ohbdnm(1) test, and any
			// other value gives the ohbdnm(0) test.
			switch (bxbdgm.ylq())
			{
				case 0:
				case 1:
				case 2:
					return kbljmm.ohbdnm(1) != 0;
				default:
					return kbljmm.ohbdnm(0) != 0;
			}
		}
		public override bool mxukut()
		{
			return kbljmm.ohbdnm(1) != 0;
		}
		public override bool mxukuu()
		{
			return kbljmm.ohbdnm(0) != 0;
		}
		public void jfwqmk(int value)
		{
			value1 = value;
		}
		public int ymv(int value)
		{
			// Stores and returns the new value, so a caller can assign and use it in one
			// expression; ymw does the same for value6.
			value2 = value;
			return value2;
		}
		public void jfwqml(int value)
		{
			value3 = value;
		}
		public void jfwqmm(int value)
		{
			value4 = value;
		}
		public void jfwqmk(string value)
		{
			label = value;
		}
		public void jfwqmn(int value)
		{
			value5 = value;
		}
		public void jfwqmo(int value)
		{
			value7 = value;
		}
		public int ymw(int value)
		{
			value6 = value;
			return value6;
		}
		public void jfwqmp(int value)
		{
			value7 = value;
		}
		public void jfwqmq(int value)
		{
			value8 = value;
		}
		public void jfwqmr(int value)
		{
			value9 = value;
		}
		public void jfwqms(int value)
		{
			value10 = value;
		}
		public void jfwqmt(int value)
		{
			value11 = value;
		}
		public void jfwqmu(int value)
		{
			value15 = value;
		}
		public override void mxukuv(kblikl owner)
		{
			// Replaces the base owner and refreshes context from it, so the two stay in step.
			bxbdgm = owner;
			context = owner.ylu();
		}
		public void jfwqmv(int value)
		{
			value12 = value;
		}
		public void jfwqmw(int value)
		{
			value13 = value;
		}
		public void jfwqmx(int value)
		{
			value14 = value;
		}
		public override void mxukuw()
		{
			// label and name are not reset here and persist across resets.
			text = string.Empty;
			value7 = kbljmm.ohbdnm(0);
			value6 = kbljmm.ohbdnm(0);
			value12 = kbljmm.ohbdnm(0);
			value10 = kbljmm.ohbdnm(0);
			value3 = kbljmm.ohbdnm(0);
			value5 = kbljmm.ohbdnm(0);
			value13 = kbljmm.ohbdnm(0);
			value8 = kbljmm.ohbdnm(0);
			value2 = kbljmm.ohbdnm(0);
			value4 = kbljmm.ohbdnm(0);
			value11 = kbljmm.ohbdnm(0);
			value1 = kbljmm.ohbdnm(0);
			value15 = -1;
			value9 = kbljmm.ohbdnm(0);
			value14 = kbljmm.ohbdnm(0);
		}
		public void jfwqml(string value)
		{
			name = value;
		}
	}
}
