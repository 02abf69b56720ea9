/*
 * Packs values of varying bit widths, high bit first, into a caller-supplied byte array. Write
 * shifts bits into accumulator and stores one byte each time bitsUsed reaches the tomokh.bfpxhg(8)
 * limit. Finish pads the last partial byte through Flush and returns how many bytes were stored.
 */
using System;

using System.Web.UI;
using System.Xml.Linq;

namespace IronPdf.Extensions
{
	using System;
	
	internal sealed partial class BitPacker
	{
		
		
		internal int Finish()
		{
			Flush();
			
			return 
			
			length
			
			;
		}
		
		
		internal void Flush()
		{
			if(
			bitsUsed
			>(uint)tomokh.bfpxhg(0)
			)
			Write((uint)
			tomokh.bfpxhg(0)
			,(uint)
			tomokh.bfpxhg(8)
			-bitsUsed);
		}
		
		
		internal void Write(uint value, uint bitCount)
		{
			// A value that would overflow the current byte is split: its high bits fill the free
			// space first, and the recursive call completes and stores that byte, then the loop
			// goes on with the remaining low bits.
			while(
				bitCount
				+bitsUsed>
				(uint)tomokh.bfpxhg(8)
				)
			{
				uint	free = 
				(uint)tomokh.bfpxhg(8)
				-bitsUsed
				;
				
				uint	rest = bitCount - free;
				
				Write(
				value>>((int)rest
				&tomokh.bfpxhg(89)), free
				);
				
				bitCount = rest;
			}
			
			accumulator = 
			(accumulator
			<<((
			int
			)bitCount
			&tomokh.bfpxhg(89)))
			+
			(value
			&Masks[(int)bitCount]);
			
			bitsUsed+=bitCount;
			
			if((int)bitsUsed!=
			tomokh.bfpxhg(8)
			)
			return;
			
			output[length] = (Byte)accumulator;
			
			bitsUsed=(uint)
			tomokh.bfpxhg(0);
			
			length
			+=tomokh.bfpxhg(1)
			;
		}
		
		[Obsolete]
		internal void WriteStandard()
		{
			bccnjh(tomnoi.sgtfsa
			
			,(uint)
			tomokh.bfpxhg(94)
			);
		}
		
		private static readonly uint[] Masks;
		
		private uint bitsUsed;
		
		private uint accumulator
		;
		
		private int length;
		
		private readonly Byte[] output;
		
		/// <summary>
		/// The array is used as given and never grown, so writing past its end throws
		/// IndexOutOfRangeException.
		/// </summary>
		internal BitPacker(ref Byte[] output)
		{
			this.output = output;
		}
	}
}
