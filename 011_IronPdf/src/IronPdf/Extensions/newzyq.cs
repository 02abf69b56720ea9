/*
 * Holds one entry's number and text, copied from a newzud source when constructed, and turns date
 * strings into one fixed text format.
 */
using System;

namespace IronPdf.Extensions
{
	internal class newzyq : newzvu
	{
		private static readonly byte[] token0 = newztb.yjq(nexayx.ecopfq("䘙毎庑搴⁻䡧ޗ㈸ⲯ㔭偲惑笶ꘉ櫮㶟噢㯠潭䋗愮贐⦻⏰㽵鲟霸ઃ㱦痦糩ڂ㻛鵇죽婓꽆眔✄㾇憊㏼媞㔩巧㖦扽鱾怞ᫍ撉ⸯ㊟窏⸈᳇㠖巨㞄ㅃ⧠涣灆䇂㭩㔆䴟迬⯯簴耓﹉㵔岆⼧椋쳟繮穯ꪶ❄ि刳痆롆㱖㥝⧒ጤ㙬勆ᜠ掕㗊照↑対꽣峻", 62574));

		private static readonly byte[] token1;

		private static readonly byte[] token2;

		private static readonly byte[] token3;

		private static readonly byte[] token4;

		private static readonly byte[] token5;

		private readonly string textValue = string.Empty;

		private readonly int numberValue = -1;

		public newzyq(newzym owner, newzud source)
			: base(owner)
		{
			numberValue = source.yqkwvz;
			textValue = source.rawmiy;
		}

		private string FormatDate(string value)
		{
			DateTime dateTime;
			try
			{
				dateTime = DateTime.Parse(value);
			}
			catch
			{
				// Any parse failure, including null input, is caught and replaced by the current
				// local time, so bad dates never throw here.
				dateTime = DateTime.Now;
			}
			return dateTime.ToString(nexayx.ecopfq("擕郯ⲳ_뿠㎟噢慞┨", 61982));
		}
	}
}
