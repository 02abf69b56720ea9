/*
 * Pulls the next code from input by shifting bytes into bitBuffer, refilling once more if bitCount
 * is still below codeLength, then masking the top bits off.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed partial class tmlabt
	{
		public int qlokxd()
		{
			int code;
			try
			{
				bitBuffer = bitBuffer << tmless.cilcdv(7) | input[inputPosition++] & tmless.cilcdv(27);
				bitCount += tmless.cilcdv(7);
				if (bitCount < codeLength)
				{
					bitBuffer = bitBuffer << tmless.cilcdv(7) | input[inputPosition++] & tmless.cilcdv(27);
					bitCount += tmless.cilcdv(7);
				}
				code = bitBuffer >> (bitCount - codeLength & tmless.cilcdv(88)) & bitMasks[codeLength - tmless.cilcdv(32)];
				bitCount -= codeLength;
			}
			catch (IndexOutOfRangeException)
			{
				// Reading past the end of input returns the same code that qlokxc stops on, so
				// truncated data ends decoding instead of throwing.
				code = tmless.cilcdv(19);
			}
			return code;
		}
	}
}
