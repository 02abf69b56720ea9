/*
 * Holds the settings and derived sizes for one JPEG image component. Identifiers, sampling
 * factors, the width in blocks and table indices are set through public properties. Block, MCU and
 * downsampled sizes and the needed flag sit in internal fields that other code reads and writes
 * directly. CreateArray builds a populated array so each component can be set up in place.
 */
namespace IronPdf.Extensions
{
	internal sealed class JpegComponent
	{
		private int componentId;

		private int componentIndex;

		private int horizontalSampling;

		private int verticalSampling;

		private int quantTableIndex;

		private int dcTableIndex;

		private int acTableIndex;

		private int widthInBlocks;

		internal int heightInBlocks;

		internal int dctScaledSize;

		internal int downsampledWidthValue;

		internal int downsampledWidth;

		internal int downsampledHeight;

		internal bool componentNeeded;

		internal int mcuWidth;

		internal int mcuHeight;

		internal int mcuBlocks;

		internal int mcuSampleWidth;

		internal int lastColumnWidth;

		internal int lastRowHeight;

		/// <summary>
		/// The table object is stored beside QuantTableIndex, and nothing in this class keeps the
		/// two consistent.
		/// </summary>
		internal JpegQuantTable quantTable;

		internal JpegComponent()
		{
		}

		public int ComponentId
		{
			get
			{
				return componentId;
			}
			set
			{
				componentId = value;
			}
		}

		public int ComponentIndex
		{
			get
			{
				return componentIndex;
			}
			set
			{
				componentIndex = value;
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

		public int QuantTableIndex
		{
			get
			{
				return quantTableIndex;
			}
			set
			{
				quantTableIndex = value;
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

		public int WidthInBlocks
		{
			get
			{
				return widthInBlocks;
			}
			set
			{
				widthInBlocks = value;
			}
		}

		/// <summary>
		/// Only a getter is exposed, so writers must assign the internal downsampledWidth field.
		/// </summary>
		public int DownsampledWidth => downsampledWidth;

		/// <summary>
		/// Throws ArgumentOutOfRangeException when count is below the value from xmuzqi.dmgoao(0).
		/// Otherwise it allocates the array and puts a new JpegComponent in each slot the loop
		/// visits, so callers can set properties on those entries without a null check.
		/// </summary>
		internal static JpegComponent[] CreateArray(int count)
		{
			if (count >= xmuzqi.dmgoao(0))
			{
				JpegComponent[] array = new JpegComponent[count];
				for (int i = xmuzqi.dmgoao(0); i < array.Length; i += xmuzqi.dmgoao(1))
				{
					array[i] = new JpegComponent();
				}
				return array;
			}
			throw new System.ArgumentOutOfRangeException(xmuzql.dmgoay("", 62827));
		}
	}
}
