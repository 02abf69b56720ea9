/*
 * Turns a digit string into a row of tall and short bars. Encode appends a check digit, maps each
 * digit to a five-element pattern and adds one frame element at each end. DrawBitmap renders that
 * buffer pixel by pixel, DrawGraphics renders it as rectangles, and DrawSize gives the matching
 * extent. BarcodeType 8 swaps which element value is drawn tall.
 */
using System;
using Common.Drawing;

namespace IronPdf.Extensions
{
	internal class CrcBarcodeDrawing : BarcodeDrawBase
	{
		/// <summary>
		/// Ten five-element patterns, indexed by digit value and filled by the static constructor.
		/// </summary>
		private static readonly byte[][] m_pBuffer;

		public CrcBarcodeDrawing()
		{
			BarSpacing = NumberTable.GetSingle(133);
			BarWidth = NumberTable.GetSingle(134);
			BarHeight = NumberTable.GetSingle(135);
			BarcodeType = 7;
			HalfHeight = NumberTable.GetSingle(136);
		}

		public override System.Drawing.Image DrawBitmap(System.Drawing.Color bColor, System.Drawing.Color wColor)
		{
			// Clamping keeps at least one bar pixel, one gap pixel per element and at least one
			// row of each height.
			var barWidth = (int)BarWidth;
			if (barWidth <= 0) barWidth = 1;
			var width = (int)BarSpacing;
			if (width <= barWidth) width = barWidth + 1;
			var halfHeight = (int)HalfHeight;
			if (halfHeight <= 0) halfHeight = 1;
			var height = (int)BarHeight;
			if (height <= halfHeight) height = halfHeight + 1;
			var codeBuffer = Encode(m_code);
			var codeLength = codeBuffer.Length * width;
			byte lastChar = 1;
			if (BarcodeType == 8)
			{
				lastChar = 0;
				codeBuffer[0] = 0;
				codeBuffer[codeBuffer.Length - 1] = 0;
			}
			var copyBitmap = new System.Drawing.Bitmap(codeLength, height);
			var fullHeight = height - halfHeight;
			// Top rows draw only the elements equal to lastChar, so those bars come out tall; the
			// bottom halfHeight rows below draw every element.
			for (var i = 0; i < fullHeight; i++)
			{
				var k = 0;
				for (var j = 0; j < codeBuffer.Length; j++)
				{
					var isBarChar = codeBuffer[j] == lastChar;
					for (var l = 0; l < width; l++)
					{
						copyBitmap.SetPixel(k++, i, l < barWidth && isBarChar ? bColor : wColor);
					}
				}
			}

			for (var i = fullHeight; i < height; i++)
			{
				var l = 0;
				for (var col = 0; col < codeBuffer.Length; col++)
				{
					for (var k = 0; k < width; k++)
					{
						copyBitmap.SetPixel(l++, i, k < barWidth ? bColor : wColor);
					}
				}
			}

			return copyBitmap;
		}

		public static byte[] Encode(string code)
		{
			// Each character must be 0 to 9, because it becomes an index into the ten-pattern
			// table. For "123", the sum is 6 and the check digit is 4.
			var sum = 0;
			for (var j = code.Length - 1; j >= 0; j--)
			{
				var tVal = code[j] - '0';
				sum += tVal;
			}
			var t2 = (10 - sum % 10) % 10 + '0';
			code += ((char)t2).ToString();
			const byte lastChar = 1;
			// With "1234", the buffer holds 4*5+2=22 elements.
			var bBuffer = new byte[code.Length * 5 + 2];
			bBuffer[0] = lastChar;
			bBuffer[bBuffer.Length - 1] = lastChar;
			for (var i = 0; i < code.Length; i++)
			{
				var t1 = code[i] - '0';
				Array.Copy(m_pBuffer[t1], 0, bBuffer, i * 5 + 1, 5);
			}

			return bBuffer;
		}

		public override BarcodeSize DrawGraphics(BarcodeGraphics graphics, BarcodePen linePen, BarcodePen fontBrush)
		{
			if (linePen != null)
			{
				graphics.SetPen(linePen);
			}
			var codeBuffer = Encode(m_code);
			byte val = 1;
			if (BarcodeType == 8)
			{
				val = 0;
				codeBuffer[0] = 0;
				codeBuffer[codeBuffer.Length - 1] = 0;
			}
			var xPos = NumberTable.GetSingle(12);
			for (var i = 0; i < codeBuffer.Length; i++)
			{
				// Matching elements get BarHeight and the others get HalfHeight, all starting at
				// the same top edge.
				graphics.FillRectangle(xPos, NumberTable.GetSingle(12), BarWidth - FillSpace, codeBuffer[i] == val ? BarHeight : HalfHeight);
				xPos += BarSpacing;
			}

			graphics.Flush();
			return DrawSize;
		}

		/// <summary>
		/// The last of (n+1)*5+2 elements starts ((n+1)*5+1) spacings in, and adding BarWidth
		/// covers that final bar.
		/// </summary>
		public override BarcodeSize DrawSize => new BarcodeSize(((m_code.Length + 1) * 5 + 1) * BarSpacing + BarWidth, BarHeight);

		static CrcBarcodeDrawing()
		{
			var patterns = new byte[10][];
			patterns[0] = new byte[] { 1, 1, 0, 0, 0 };
			patterns[1] = new byte[] { 0, 0, 0, 1, 1 };
			patterns[2] = new byte[] { 0, 0, 1, 0, 1 };
			patterns[3] = new byte[] { 0, 0, 1, 1, 0 };
			patterns[4] = new byte[] { 0, 1, 0, 0, 1 };
			patterns[5] = new byte[] { 0, 1, 0, 1, 0 };
			patterns[6] = new byte[] { 0, 1, 1, 0, 0 };
			patterns[7] = new byte[] { 1, 0, 0, 0, 1 };
			patterns[8] = new byte[] { 1, 0, 0, 1, 0 };
			patterns[9] = new byte[] { 1, 0, 1, 0, 0 };
			m_pBuffer = patterns;
		}
	}
}
