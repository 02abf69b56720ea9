/*
 * Holds a string for dquqcu, taken directly or decoded from bytes by dqupxm.dljkvw, optionally
 * screened by uxunpw, and written to dquqcp as bytes.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class dquqcl : dquqcu
	{
		private readonly string text;

		public dquqcl(byte[] bytes)
			: this(dqupxm.dljkvw(bytes), dquyjj.rdaihh(0) != 0)
		{
		}

		public dquqcl(string text, bool validate)
		{
			if (((text == null) ? dquyjj.rdaihh(0) : dquyjj.rdaihh(1)) == 0)
			{
				throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(147517), dquyjj.rdaihh(2445)));
			}
			// Because of the &&, uxunpw runs only when the validate flag selects it.
			if ((validate ? dquyjj.rdaihh(0) : dquyjj.rdaihh(1)) == 0 && (uxunpw(text) ? dquyjj.rdaihh(1) : dquyjj.rdaihh(0)) == 0)
			{
				throw new ArgumentException(dquqez.aijqhi(dquyji.rdaihe(147499), dquyjj.rdaihh(200)), dquqez.aijqhi(dquyji.rdaihe(147517), dquyjj.rdaihh(2445)));
			}
			this.text = text;
		}

		public override string xlwvug()
		{
			return text;
		}

		public byte[] uxunpv()
		{
			return dqupxm.dljkvx(text);
		}

		internal override void xqjyoo(dquqcp writer)
		{
			writer.ydempy(dquyjj.rdaihh(82), uxunpv());
		}

		protected override bool xqjyop(dquqaz other)
		{
			// A null other fails the as-test, and the strings are compared ordinally.
			return (((other as dquqcl) != null) ? dquyjj.rdaihh(1) : dquyjj.rdaihh(0)) != 0 && text.Equals(((dquqcl)other).text);
		}

		public static bool uxunpw(string text)
		{
			for (int index = dquyjj.rdaihh(0); index < text.Length; index += dquyjj.rdaihh(1))
			{
				char c = text[index];
				if (c > dquyjj.rdaihh(416))
				{
					return dquyjj.rdaihh(0) != 0;
				}
				// char.IsDigit accepts any Unicode decimal digit, not only ASCII ones.
				if (c != dquyjj.rdaihh(36) && !char.IsDigit(c))
				{
					return dquyjj.rdaihh(0) != 0;
				}
			}
			// An empty string skips the loop and also reaches this result.
			return dquyjj.rdaihh(1) != 0;
		}
	}
}
