/*
 * Reads single bits from a region of a byte array that begins at byte start and holds bitCount
 * bits. Seek turns a bit index into a byte position plus the count of bits left in that byte. Peek
 * returns the current byte shifted so its unread bits sit at the top, and Skip and NextByte move
 * the cursor forward.
 */
using System;

using System.Web.UI;
using System.Xml.Linq;

namespace IronPdf.Extensions
{
	using System;
	
	internal sealed class BitReader
	{
		
		
		internal bool ReadBitAt(uint index)
		{
			// Indices at or past bitCount return at once without reading data.
			if(index >= bitCount)
			return tomokh.bfpxhg(0) != 0;
			
			Seek(index);
			
			uint	remaining;
			
			return (
			Peek(out remaining)
			& tomokh.bfpxhg(41)
			)
			
			>tomokh.bfpxhg(0);
		}
		
		
		internal void NextByte()
		{
			position = position
			+(uint)tomokh.bfpxhg(1)
			;
			
			current = data[(int)position]
			;
			
			bitsRemaining = (uint)tomokh.bfpxhg(8)
			;
		}
		
		
		internal Byte Peek(out uint bitsLeft)
		{
			if((int)bitsRemaining == tomokh.bfpxhg(8))
			{
				bitsLeft = (uint)
				tomokh.bfpxhg(8)
				;
				
				return current;
			}
			
			bitsLeft = bitsRemaining
			;
			
			return (Byte)(current<<
			(tomokh.bfpxhg(8)-(int)bitsRemaining
			&tomokh.bfpxhg(89)
			));
		}
		
		
		internal void Seek(uint index)
		{
			position = start
			+(index>>
			tomokh.bfpxhg(7)
			);
			
			bitsRemaining = (uint)tomokh.bfpxhg(8)
			-(index&(uint)tomokh.bfpxhg(35));
			
			current = data[(int)position];
		}
		
		
		/// <summary>
		/// Skip only moves within the current byte. Consuming exactly the remaining bits loads the
		/// next byte, which throws if it lies past the end of data.
		/// </summary>
		internal void Skip(uint bits)
		{
			if(bits==bitsRemaining)
			{
				NextByte();
			}else{
				bitsRemaining -= bits;
			}
		}
		
		private uint bitsRemaining;
		private readonly uint bitCount;
		private Byte current;
		private readonly uint start;
		private uint position;
		private readonly Byte[] data;
		
		internal BitReader(Byte[] data, uint start, uint bitCount)
		{
			this.data = data;
			
			this.start = start;
			
			this.bitCount = bitCount;
			
			position = start;
			
			current = data[(int)position];
			
			bitsRemaining = (uint)
			tomokh.bfpxhg(8);
		}
	}
}
