/*
 * Writes an object through this writer. A value's null state and type, checked through
 * seyvvw.vgnykc results, decide the path: call gvpqkh, pass this writer to the value's yvntnj, or
 * pass it to yvntnj on the seyqou's yupyuo result. Any other value throws IOException.
 */
using System;
using System.Numerics;

namespace IronPdf.Extensions
{
	internal sealed class seyqpq : seyqqp
	{
		[Obsolete("Use version taking an Asn1Encodable arg instead")]
		public override void rwprva(object value)
		{
			object current = value;
			
			// The branch depends on what seyvvw.vgnykc returns; a null value picks vgnykc(0).
			if (((((current != null) ? 0 : 1) == 0) ? seyvvw.vgnykc(1) : seyvvw.vgnykc(0)) == 0)
			{
				gvpqkh();
				return;
			}
			seyqoz encodable = value as seyqoz;
			if (((encodable == null) ? seyvvw.vgnykc(1) : seyvvw.vgnykc(0)) == 0)
			{
				((seyqoz)value).yvntnj(this);
				return;
			}
			if (((value is seyqou) ? seyvvw.vgnykc(0) : seyvvw.vgnykc(1)) == 0)
			{
				((seyqou)value).yupyuo().yvntnj(this);
				return;
			}
			// Reached only when no earlier branch returned.
			throw new System.IO.IOException(seyqsz.gukloc(seyvvz.vgnykm("ҫҦҮҡҧҰӤҪҫҰӤ҆ҡҶҁҪҧҫҠҥҦҨҡ", 57670), seyvvw.vgnykc(2026)));
		}

		internal static int rwpruz(int key)
		{
			// Keys 161, 172, 175, 177 and 182 give fixed negative values; any other key, such as
			// 0, gives -1.
			switch (key)
			{
			case 161:
				return -46;
			case 172:
				return -39;
			case 175:
				return -48;
			case 177:
				return -41;
			case 182:
				return -45;
			default:
				return -1;
			}
		}
	}
}
