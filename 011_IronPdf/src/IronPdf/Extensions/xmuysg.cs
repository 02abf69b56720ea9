/*
 * Converts between bytes and a text form that uses two characters per byte. xxlypa splits each
 * byte into a high and a low part by shift and mask, then maps each part to a character by adding
 * one of two offsets picked by a threshold. xxlyoy first passes the text through xxlyov, drops one
 * trailing terminator character, pads a text of the checked length with '0', and rebuilds each
 * byte from a character pair by reversing that mapping.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed partial class xmuysg : xmuysi
	{
		public override byte[] xxlyoy(byte[] data, xmuysh parameters)
		{
			if (data == null)
			{
				throw new ArgumentNullException(xmuzql.dmgoay(135, 57809));
			}
			// Decoding works on whatever xxlyov returns from here on.
			data = xxlyov(data);
			int length = data.Length;
			if (length > xmuzqi.dmgoao(0) && data[length - xmuzqi.dmgoao(1)] == xmuzqi.dmgoao(113))
			{
				length -= xmuzqi.dmgoao(1);
			}
			// A text of this length gets a '0' appended in a new, larger copy, so the pair loop
			// always finds a low character.
			if (length % xmuzqi.dmgoao(3) == xmuzqi.dmgoao(1))
			{
				length += xmuzqi.dmgoao(1);
				byte[] source = data;
				data = new byte[length];
				source.CopyTo(data, xmuzqi.dmgoao(0));
				data[length - xmuzqi.dmgoao(1)] = (byte)'0';
			}
			length = length >> xmuzqi.dmgoao(1);
			byte[] result = new byte[length];
			int outIndex = xmuzqi.dmgoao(0);
			int inIndex = xmuzqi.dmgoao(0);
			while (outIndex < length)
			{
				byte high = data[inIndex];
				inIndex += xmuzqi.dmgoao(1);
				byte low = data[inIndex];
				inIndex += xmuzqi.dmgoao(1);
				// Characters in this range are shifted down by a fixed amount before mapping, so
				// they decode like the characters they are moved onto.
				if (high >= xmuzqi.dmgoao(144) && high <= xmuzqi.dmgoao(148))
				{
					high = (byte)(high - xmuzqi.dmgoao(36));
				}
				if (low >= xmuzqi.dmgoao(144) && low <= xmuzqi.dmgoao(148))
				{
					low = (byte)(low - xmuzqi.dmgoao(36));
				}
				// Each character becomes a part value by subtracting the offset its threshold
				// selects. The high part is then scaled and added to the low part.
				result[outIndex] = (byte)((high > xmuzqi.dmgoao(111) ? high - xmuzqi.dmgoao(109) : high - xmuzqi.dmgoao(103)) * xmuzqi.dmgoao(35) + (low > xmuzqi.dmgoao(111) ? low - xmuzqi.dmgoao(109) : low - xmuzqi.dmgoao(103)));
				outIndex += xmuzqi.dmgoao(1);
			}
			return result;
		}

		public override byte[] xxlypa(byte[] data)
		{
			if (data == null)
			{
				throw new ArgumentNullException(xmuzql.dmgoay(137, 57449));
			}
			int length = data.Length;
			// The buffer is a fixed multiple of the input length. The loop writes two characters
			// per byte and returns the buffer without trimming it.
			byte[] result = new byte[xmuzqi.dmgoao(3) * length];
			int outIndex = xmuzqi.dmgoao(0);
			for (int index = xmuzqi.dmgoao(0); index < length; index += xmuzqi.dmgoao(1))
			{
				byte value = data[index];
				// The high part is the shifted byte, and the threshold decides which offset is
				// added to it.
				result[outIndex] = (byte)((value >> xmuzqi.dmgoao(14)) + ((value >> xmuzqi.dmgoao(14)) < xmuzqi.dmgoao(15) ? xmuzqi.dmgoao(103) : xmuzqi.dmgoao(109)));
				outIndex += xmuzqi.dmgoao(1);
				// The low part is the masked byte, and it is mapped by the same threshold rule.
				result[outIndex] = (byte)((value & xmuzqi.dmgoao(81)) + ((value & xmuzqi.dmgoao(81)) < xmuzqi.dmgoao(15) ? xmuzqi.dmgoao(103) : xmuzqi.dmgoao(109)));
				outIndex += xmuzqi.dmgoao(1);
			}
			return result;
		}
	}
}
