/*
 * A decoder that counts one char for every seven bytes.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
	internal partial class ofowuj : Decoder
	{
		public override int GetCharCount(byte[] bytes, int index, int count, bool flush)
		{
			// A held byte (aetqqr >= 0) adds one. For example, count 13 with a held byte gives 14,
			// which is 2 chars; 13 with no held byte and flush false throws.
			int num = count + ((this.aetqqr >= 0) ? 1 : 0);
			if (flush || num % 7 == 0)
			{
				return num / 7;
			}
			throw new ArgumentException(ofowtq.ufdbrr(ofowtq.jjbclt, -1), null);
		}
	}
}
