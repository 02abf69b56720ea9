/*
 * Holds one component's mutable settings: sampling factors, table indexes, block counts, layout
 * fields, per-scan counters and a reference to a QuantizationTable. CreateArray allocates an array
 * whose slots each hold a fresh default instance. CopyFrom overwrites every field of one instance
 * from another, so callers can duplicate or snapshot a component.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class ComponentInfo
	{
		private int id;

		private int horizontalSampling;

		private int verticalSampling;

		private int quantizationTableIndex;

		private int dcTableIndex;

		private int acTableIndex;

		private int blocksPerLine;

		private int blocksPerColumn;

		/// <summary>
		/// These public fields are written directly by callers, unlike the property-backed fields
		/// above; nothing here checks their values.
		/// </summary>
		internal int OffsetX;

		internal int OffsetY;

		internal int Width;

		internal int RowCount;

		internal int Stride;

		internal bool IsEnabled;

		internal int PredictorDc;

		internal int EobRun;

		internal int SpectralStart;

		internal int SpectralEnd;

		internal int SuccessiveHigh;

		internal int SuccessiveLow;

		internal QuantizationTable Table;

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

		public int QuantizationTableIndex
		{
			get
			{
				return quantizationTableIndex;
			}
			set
			{
				quantizationTableIndex = value;
			}
		}

		public int DcTableIndex
		{
			get
			{
				return dcTableIndex;
			}
			set
			{
				dcTableIndex = value;
			}
		}

		public int AcTableIndex
		{
			get
			{
				return acTableIndex;
			}
			set
			{
				acTableIndex = value;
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
		/// Read-only alias of RowCount; nothing is cached, so it always shows the current RowCount.
		/// </summary>
		public int Rows => RowCount;

		internal ComponentInfo()
		{
		}

		/// <summary>
		/// Every slot gets its own new instance, so callers can set fields on any element without
		/// null checks.
		/// </summary>
		internal static ComponentInfo[] CreateArray(int count)
		{
			// This loop is a guard: its body throws on the first pass, so it rejects any count
			// below the value returned by wxfbbf.ohecwr(0).
			for (int i = count; i < wxfbbf.ohecwr(0); i++)
			{
				throw new ArgumentOutOfRangeException(wxfbbi.ohecxb("", 62828));
			}
			ComponentInfo[] array = new ComponentInfo[count];
			for (int j = wxfbbf.ohecwr(0); j < array.Length; j += wxfbbf.ohecwr(1))
			{
				array[j] = new ComponentInfo();
			}
			return array;
		}

		/// <summary>
		/// Table is copied as a reference, so afterwards both instances share one QuantizationTable
		/// and changes made through either are visible in both. A null source throws
		/// NullReferenceException on the first read.
		/// </summary>
		internal void CopyFrom(ComponentInfo source)
		{
			id = source.id;
			horizontalSampling = source.horizontalSampling;
			verticalSampling = source.verticalSampling;
			quantizationTableIndex = source.quantizationTableIndex;
			dcTableIndex = source.dcTableIndex;
			acTableIndex = source.acTableIndex;
			blocksPerLine = source.blocksPerLine;
			blocksPerColumn = source.blocksPerColumn;
			OffsetX = source.OffsetX;
			OffsetY = source.OffsetY;
			Width = source.Width;
			RowCount = source.RowCount;
			Stride = source.Stride;
			IsEnabled = source.IsEnabled;
			PredictorDc = source.PredictorDc;
			EobRun = source.EobRun;
			SpectralStart = source.SpectralStart;
			SpectralEnd = source.SpectralEnd;
			SuccessiveHigh = source.SuccessiveHigh;
			SuccessiveLow = source.SuccessiveLow;
			Table = source.Table;
		}
	}
}
