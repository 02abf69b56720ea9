/*
 * Holds the settings for one colour component of a JPEG image: its identifiers, sampling factors,
 * table selectors, block and MCU geometry, and a link to a quantization table. Some values sit
 * behind public properties and the rest are internal fields that code in the assembly reads and
 * writes directly. CreateArray builds a set of ready-to-use instances, and Assign copies one
 * instance's state into another.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class JpegComponentInfo
	{
		internal JpegComponentInfo()
		{
		}

		/// <summary>
		/// Copies every field, including internal ones that have no property. quantTable copies
		/// only the reference, so both instances then share one JpegQuantTable, and a change to its
		/// values shows through either of them.
		/// </summary>
		internal void Assign(JpegComponentInfo source)
		{
			this.componentId = source.componentId;
			this.componentIndex = source.componentIndex;
			this.horizontalSampling = source.horizontalSampling;
			this.verticalSampling = source.verticalSampling;
			this.quantTableNumber = source.quantTableNumber;
			this.dcTableNumber = source.dcTableNumber;
			this.acTableNumber = source.acTableNumber;
			this.widthInBlocks = source.widthInBlocks;
			this.heightInBlocks = source.heightInBlocks;
			this.dctHorizontalScaledSize = source.dctHorizontalScaledSize;
			this.dctVerticalScaledSize = source.dctVerticalScaledSize;
			this.downsampledWidth = source.downsampledWidth;
			this.downsampledHeight = source.downsampledHeight;
			this.componentNeeded = source.componentNeeded;
			this.mcuWidth = source.mcuWidth;
			this.mcuHeight = source.mcuHeight;
			this.mcuBlocks = source.mcuBlocks;
			this.mcuSampleWidth = source.mcuSampleWidth;
			this.lastColumnWidth = source.lastColumnWidth;
			this.lastRowHeight = source.lastRowHeight;
			this.quantTable = source.quantTable;
		}

		public int ComponentId
		{
			get
			{
				return this.componentId;
			}
			set
			{
				this.componentId = value;
			}
		}

		public int ComponentIndex
		{
			get
			{
				return this.componentIndex;
			}
			set
			{
				this.componentIndex = value;
			}
		}

		public int HorizontalSampling
		{
			get
			{
				return this.horizontalSampling;
			}
			set
			{
				this.horizontalSampling = value;
			}
		}

		public int VerticalSampling
		{
			get
			{
				return this.verticalSampling;
			}
			set
			{
				this.verticalSampling = value;
			}
		}

		public int QuantTableNumber
		{
			get
			{
				return this.quantTableNumber;
			}
			set
			{
				this.quantTableNumber = value;
			}
		}

		public int DcTableNumber
		{
			get
			{
				return this.dcTableNumber;
			}
			set
			{
				this.dcTableNumber = value;
			}
		}

		public int AcTableNumber
		{
			get
			{
				return this.acTableNumber;
			}
			set
			{
				this.acTableNumber = value;
			}
		}

		public int WidthInBlocks
		{
			get
			{
				return this.widthInBlocks;
			}
			set
			{
				this.widthInBlocks = value;
			}
		}

		/// <summary>
		/// This property has no setter, so the value is written through the internal
		/// downsampledWidth field or by Assign.
		/// </summary>
		public int DownsampledWidth
		{
			get
			{
				return this.downsampledWidth;
			}
		}

		/// <summary>
		/// Puts a new instance in each slot, so callers can set properties on any element at once
		/// without null checks. A length of 0 gives an empty array. A negative length throws before
		/// anything is allocated.
		/// </summary>
		internal static JpegComponentInfo[] CreateArray(int length)
		{
			if (length < 0)
			{
				throw new ArgumentOutOfRangeException(fvedlo.igfdbp(223816));
			}
			JpegComponentInfo[] result = new JpegComponentInfo[length];
			for (int i = 0; i < result.Length; i++)
			{
				result[i] = new JpegComponentInfo();
			}
			return result;
		}

		private int componentId;

		private int componentIndex;

		private int horizontalSampling;

		private int verticalSampling;

		private int quantTableNumber;

		private int dcTableNumber;

		private int acTableNumber;

		private int widthInBlocks;

		/// <summary>
		/// The fields from here on are internal, so code in the assembly can read and write them
		/// directly.
		/// </summary>
		internal int heightInBlocks;

		internal int dctHorizontalScaledSize;

		internal int dctVerticalScaledSize;

		internal int downsampledWidth;

		internal int downsampledHeight;

		/// <summary>
		/// Defaults to false until a caller sets it.
		/// </summary>
		internal bool componentNeeded;

		internal int mcuWidth;

		internal int mcuHeight;

		internal int mcuBlocks;

		internal int mcuSampleWidth;

		internal int lastColumnWidth;

		internal int lastRowHeight;

		/// <summary>
		/// Stays null until it is assigned or copied in by Assign.
		/// </summary>
		internal JpegQuantTable quantTable;
	}
}
