/*
 * Plain data record for one PDF object. It holds page and object numbers, a data pointer with its
 * length, bounds, scale and translate pairs, a six-value matrix, fill and stroke RGBA channels, a
 * mode, a size and a payload pointer. Its parameterless constructor takes every numeric field from
 * ConstantTable by index. Default values therefore depend on the loaded table, and building one
 * triggers that table's load. Both pointers start as IntPtr.Zero.
 */
using System;

namespace Iron.Pdf.Extensions
{
	internal struct PdfObjectStruct
	{
		internal uint pageIndex;
		internal uint objNum;
		internal int dataLength;
		internal IntPtr data;
		internal double boundsLeft;
		internal double boundsRight;
		internal double boundsTop;
		internal double boundsBottom;
		internal double scaleX;
		internal double scaleY;
		internal double translateX;
		internal double translateY;
		internal double matrixA;
		internal double matrixB;
		internal double matrixC;
		internal double matrixD;
		internal double matrixE;
		internal double matrixF;
		internal uint fillRed;
		internal uint fillGreen;
		internal uint fillBlue;
		internal uint fillAlpha;
		internal uint strokeRed;
		internal uint strokeGreen;
		internal uint strokeBlue;
		internal uint strokeAlpha;
		internal int mode;
		internal float size;
		internal IntPtr payload;
		internal int initialized;

		/// <summary>
		/// The explicit parameterless struct constructor runs for new PdfObjectStruct(). It does
		/// not run for default(PdfObjectStruct) or array elements, which leave every field zero.
		/// </summary>
		public PdfObjectStruct()
		{
			pageIndex = (uint)ConstantTable.GetInt32(1);
			objNum = (uint)ConstantTable.GetInt32(1);
			dataLength = ConstantTable.GetInt32(1);
			data = IntPtr.Zero;
			boundsLeft = ConstantTable.GetDouble(8);
			boundsRight = ConstantTable.GetDouble(8);
			boundsTop = ConstantTable.GetDouble(8);
			boundsBottom = ConstantTable.GetDouble(8);
			// Scale uses table index 15 while the other doubles use 8. Alpha likewise uses index
			// 57 where the colour channels use 1, so these fields can start with different values.
			scaleX = ConstantTable.GetDouble(15);
			scaleY = ConstantTable.GetDouble(15);
			translateX = ConstantTable.GetDouble(8);
			translateY = ConstantTable.GetDouble(8);
			matrixA = ConstantTable.GetDouble(8);
			matrixB = ConstantTable.GetDouble(8);
			matrixC = ConstantTable.GetDouble(8);
			matrixD = ConstantTable.GetDouble(8);
			matrixE = ConstantTable.GetDouble(8);
			matrixF = ConstantTable.GetDouble(8);
			fillRed = (uint)ConstantTable.GetInt32(1);
			fillGreen = (uint)ConstantTable.GetInt32(1);
			fillBlue = (uint)ConstantTable.GetInt32(1);
			fillAlpha = (uint)ConstantTable.GetInt32(57);
			strokeRed = (uint)ConstantTable.GetInt32(1);
			strokeGreen = (uint)ConstantTable.GetInt32(1);
			strokeBlue = (uint)ConstantTable.GetInt32(1);
			strokeAlpha = (uint)ConstantTable.GetInt32(57);
			mode = ConstantTable.GetInt32(1);
			size = ConstantTable.GetSingle(2);
			payload = IntPtr.Zero;
			initialized = ConstantTable.GetInt32(0);
		}
	}
}
