/*
 * Decodes an unsigned 64-bit value spread over several bytes read from a BinaryReader, looping
 * while each byte passes a flag test and throwing when too many bytes are read or a continuation
 * byte is zero.
 */
using System;
using System.IO;
namespace IronPdf.Extensions
{
	internal static class BinaryReaderExtensions
	{
		public static ulong ReadVarUInt64(this BinaryReader reader, int maxBytes = 9)
		{
			if (maxBytes <= mumfwq.eyypbk(0))
			{
				throw new ArgumentOutOfRangeException();
			}
			// An oversized limit is clamped rather than rejected.
			if (maxBytes > mumfwq.eyypbk(34))
			{
				maxBytes = mumfwq.eyypbk(34);
			}
			byte current = reader.ReadByte();
			ulong value = current & (ulong)mumfwq.eyypbk(204);
			int index = mumfwq.eyypbk(0);
			while ((current & mumfwq.eyypbk(41)) != 0)
			{
				index += mumfwq.eyypbk(1);
				// Reaching maxBytes means malformed input, so decoding stops with
				// InvalidDataException.
				if (index >= maxBytes)
				{
					throw new InvalidDataException();
				}
				current = reader.ReadByte();
				if (current == 0)
				{
					throw new InvalidDataException();
				}
				// Each byte's masked bits are shifted by an amount growing with index, so later
				// bytes fill higher bit positions.
				value |= (ulong)(current & mumfwq.eyypbk(204)) << (index * mumfwq.eyypbk(35) & mumfwq.eyypbk(110));
			}
			return value;
		}
	}
}
