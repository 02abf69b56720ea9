/*
 * Holds per-component settings: an id, sampling factors, three table indexes, block counts per
 * line and column, pixel size, stride, bounds, scale factors, a previous value and a coefficient
 * table. Arrays are built through CreateArray, and instances are duplicated field by field through
 * CopyFrom.
 */
using System;

namespace IronPdf.Extensions
{
	internal class Component
	{
		private int id;

		private int horizontalSampling;

		private int verticalSampling;

		private int quantizationIndex;

		private int dcIndex;

		private int acIndex;

		private int blocksPerLine;

		private int blocksPerColumn;

		internal int Width;

		internal int Height;

		internal int Stride;

		internal int BlockTotal;

		internal int PreviousValue;

		internal bool HasTable;

		internal int Left;

		internal int Top;

		internal int Right;

		internal int Bottom;

		internal int ScaleX;

		internal int ScaleY;

		/// <summary>
		/// Copying a component shares this reference, so the copy and its source read and write the
		/// same table contents.
		/// </summary>
		internal CoefficientTable Table;

		public int Id
		{
			get
			{
				return id;
			}
			set
			{
				id = value;
			}
		}

		public int HorizontalSampling
		{
			get
			{
				return horizontalSampling;
			}
			set
			{
				horizontalSampling = value;
			}
		}

		public int VerticalSampling
		{
			get
			{
				return verticalSampling;
			}
			set
			{
				verticalSampling = value;
			}
		}

		public int QuantizationIndex
		{
			get
			{
				return quantizationIndex;
			}
			set
			{
				quantizationIndex = value;
			}
		}

		public int DcIndex
		{
			get
			{
				return dcIndex;
			}
			set
			{
				dcIndex = value;
			}
		}

		public int AcIndex
		{
			get
			{
				return acIndex;
			}
			set
			{
				acIndex = value;
			}
		}

		public int BlocksPerLine
		{
			get
			{
				return blocksPerLine;
			}
			set
			{
				blocksPerLine = value;
			}
		}

		public int BlocksPerColumn
		{
			get
			{
				return blocksPerColumn;
			}
			set
			{
				blocksPerColumn = value;
			}
		}

		/// <summary>
		/// Returns BlockTotal as stored. Nothing here computes it from BlocksPerLine and
		/// BlocksPerColumn, so it must be assigned directly.
		/// </summary>
		public int BlockCount
		{
			get
			{
				return BlockTotal;
			}
		}

		internal Component()
		{
		}

		/// <summary>
		/// Copies all twenty-one fields, private ones included. Table is copied as a reference, not
		/// cloned. Passing null throws NullReferenceException.
		/// </summary>
		internal void CopyFrom(Component other)
		{
			id = other.id;
			verticalSampling = other.verticalSampling;
			Table = other.Table;
			ScaleX = other.ScaleX;
			PreviousValue = other.PreviousValue;
			HasTable = other.HasTable;
			Height = other.Height;
			Stride = other.Stride;
			ScaleY = other.ScaleY;
			dcIndex = other.dcIndex;
			horizontalSampling = other.horizontalSampling;
			quantizationIndex = other.quantizationIndex;
			Right = other.Right;
			blocksPerLine = other.blocksPerLine;
			Top = other.Top;
			BlockTotal = other.BlockTotal;
			Left = other.Left;
			Bottom = other.Bottom;
			Width = other.Width;
			blocksPerColumn = other.blocksPerColumn;
			acIndex = other.acIndex;
		}

		/// <summary>
		/// Unlike new Component[count], whose slots would be null, this gives every slot its own
		/// fresh instance. A count of zero returns an empty array.
		/// </summary>
		internal static Component[] CreateArray(int count)
		{
			if (count < 0)
			{
				throw new ArgumentOutOfRangeException(dttmlo.bbcvlm("", 59717));
			}
			Component[] result = new Component[count];
			for (int i = 0; i < result.Length; i++)
			{
				result[i] = new Component();
			}
			return result;
		}
	}
}
