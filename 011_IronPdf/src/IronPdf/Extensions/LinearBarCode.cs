/*
 * Base for one-dimensional barcodes. FromType maps a CodeType to Interleaved2of5BarCode or
 * Standard3of9BarCode, and its shorter overloads fill in empty text, an empty size or
 * left-to-right direction. Subclasses implement Render, and InitRendering checks that the text and
 * size are set before drawing. The length, start and end character, text location and turbo-bit
 * properties only store values here.
 */
using System;
using System.ComponentModel;
using PdfSharp.Drawing.BarCodes;
using PdfSharp.Drawing;
using System.IO.Compression;

namespace IronPdf.Extensions
{
	internal abstract class LinearBarCode : BarCodeBase
	{
		private int dataLength;
		private char startChar;
		private char endChar;
		private BarCodeTextLocation textLocation;
		private bool turboBit;
		protected internal abstract void Render(RenderGraphics graphics, RenderBrush brush, RenderFont font, PdfSharp.Drawing.XPoint position);
		public LinearBarCode(string text, PdfSharp.Drawing.XSize size, BarCodeDirection direction)
		: base(text, size, direction)
		{
			Text = text;
			Size = size;
			Direction = direction;
		}
		/// <summary>
		/// Throws InvalidOperationException for null text or an empty size. An empty string passes,
		/// so a barcode from FromType(type) fails here only because its size is XSize.Empty.
		/// </summary>
		internal virtual void InitRendering(BarCodeRenderInfo info)
		{
			if (Text == null)
				throw new InvalidOperationException(BarCodeMessages.BarCodeNotSet);
			if (Size.IsEmpty)
				throw new InvalidOperationException(BarCodeMessages.EmptyBarCodeSize);
		}
		public static LinearBarCode FromType(PdfSharp.Drawing.BarCodes.CodeType type)
		{
			return FromType(type, string.Empty, PdfSharp.Drawing.XSize.Empty, BarCodeDirection.LeftToRight);
		}
		public static LinearBarCode FromType(PdfSharp.Drawing.BarCodes.CodeType type, string text)
		{
			return FromType(type, text, PdfSharp.Drawing.XSize.Empty, BarCodeDirection.LeftToRight);
		}
		public static LinearBarCode FromType(PdfSharp.Drawing.BarCodes.CodeType type, string text, PdfSharp.Drawing.XSize size)
		{
			return FromType(type, text, size, BarCodeDirection.LeftToRight);
		}
		/// <summary>
		/// Any CodeType other than the two handled throws InvalidEnumArgumentException, which
		/// carries the numeric value of type.
		/// </summary>
		public static LinearBarCode FromType(PdfSharp.Drawing.BarCodes.CodeType type, string text, PdfSharp.Drawing.XSize size, BarCodeDirection direction)
		{
			if (type == PdfSharp.Drawing.BarCodes.CodeType.Code2of5Interleaved)
				return new Interleaved2of5BarCode(text, size, direction);
			if (type == PdfSharp.Drawing.BarCodes.CodeType.Code3of9Standard)
				return new Standard3of9BarCode(text, size, direction);
			throw new InvalidEnumArgumentException(StringTable.Get("", 59755), (int)type, typeof(PdfSharp.Drawing.BarCodes.CodeType));
		}
		public int DataLength
		{
			get
			{
				return dataLength;
			}
			set
			{
				dataLength = value;
			}
		}
		public char StartChar
		{
			get
			{
				return startChar;
			}
			set
			{
				startChar = value;
			}
		}
		public char EndChar
		{
			get
			{
				return endChar;
			}
			set
			{
				endChar = value;
			}
		}
		public BarCodeTextLocation TextLocation
		{
			get
			{
				return textLocation;
			}
			set
			{
				textLocation = value;
			}
		}
		public virtual bool TurboBit
		{
			get
			{
				return turboBit;
			}
			set
			{
				turboBit = value;
			}
		}
		/// <summary>
		/// The getter always returns ConstantTable.GetDouble(17) and the setter discards its value,
		/// so assignments have no effect unless a subclass overrides the property.
		/// </summary>
		public virtual double WideNarrowRatio
		{
			get
			{
				return ConstantTable.GetDouble(17);
			}
			set
			{
			}
		}
	}
}
