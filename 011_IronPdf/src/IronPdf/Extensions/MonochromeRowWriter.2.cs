/*
 * Builds a one-bit-per-pixel image buffer row by row. BeginRow sets byteOffset to that row's slot,
 * then WritePixel or WriteBit is called once per column, shifting bits into currentByte and
 * storing each completed byte.
 */
using System;

using System.Web.UI;
using System.Xml.Linq;

namespace IronPdf.Extensions
{
	using System;
	
	internal sealed class MonochromeRowWriter
	{
		public void WriteBit(bool isSet)
		{
			if(bitPosition >= width)
			return;
			
			if(isSet)
			{
				currentByte = (currentByte
				<< tomokh
				.bfpxhg(1))
				+ tomokh
				.bfpxhg(1);
			}
			else
			{
				currentByte = currentByte
				<< tomokh.bfpxhg(1);
			}
			
			bitPosition += tomokh
			.bfpxhg(1);
			
			// A full byte is stored and a new one started. Returning here skips the padding step,
			// which is needed only when a row ends partway through a byte.
			if((
			bitPosition
			& tomokh
			.bfpxhg(35)
			) == 0
			)
			{
				buffer[byteOffset] = (Byte)currentByte;
				
				currentByte = tomokh
				.bfpxhg(0);
				
				byteOffset += tomokh
				.bfpxhg(1);
				
				return;
			}
			
			// When a row ends inside a partial byte, its bits are shifted left so they sit at the
			// high end, with the unused low bits left zero, before the byte is stored.
			if(bitPosition == width)
			{
				int	padding=tomokh
				.bfpxhg(8)
				-(bitPosition & tomokh.bfpxhg(35))
				;
				
				currentByte = (currentByte
				<< (padding & tomokh
				.bfpxhg(89)))
				;
				
				buffer[byteOffset] = (Byte)currentByte;
			}
		}
		
		public void WritePixel(int value)
		{
			WriteBit(value < tomokh
			.bfpxhg(41)
			);
		}
		
		public void BeginRow(int row)
		{
			bitPosition = tomokh
			.bfpxhg(0);
			
			// Row stride is the width rounded up to whole bytes. Rows are placed in reverse order,
			// so each later row starts one stride lower in buffer.
			byteOffset=(width+tomokh.bfpxhg(35))
			/tomokh.bfpxhg(8)*(height-tomokh.bfpxhg(1)-row);
			
			currentByte = tomokh
			.bfpxhg(0);
		}
		
		public Byte[] Buffer
		{
			get
			{
				return buffer;
			}
		}
		
		private int bitPosition;
		private int currentByte;
		private readonly Byte[] buffer;
		private readonly int width;
		private readonly int height;
		private int byteOffset;
		
		public MonochromeRowWriter(int width, int height)
		{
			this.width = width;
			
			int	size = (width+tomokh.bfpxhg(35))/tomokh.bfpxhg(8)*height;
			
			this.height = height;
			
			buffer = new Byte[size];
			
			BeginRow(tomokh.bfpxhg(0));
		}
	}
}
