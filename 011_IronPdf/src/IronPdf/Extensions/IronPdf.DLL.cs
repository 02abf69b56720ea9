/*
 * Groups the mutable records and the byte sink shared by the encoding classes. JpegMarker pairs a
 * marker byte with a payload array sized at construction. JpegComponentInfo carries per-component
 * sampling, table and block settings and points at a JpegQuantTable, and JpegScanInfo describes
 * one scan. JpegDestinationManager streams bytes into a buffer that a subclass hands over through
 * InitInternalBuffer, which must run before any EmitByte, and it calls the subclass back whenever
 * that buffer fills. None of the records validates its values.
 */
using System;

namespace IronPdf.Extensions
{
	internal class JpegMarker
	{
		private byte marker;

		/// <summary>
		/// Kept apart from the payload size, so a marker can report one length while Data holds a
		/// different number of bytes.
		/// </summary>
		private int originalLength;

		private byte[] data;

		internal JpegMarker(byte marker, int originalLength, int dataLength)
		{
			this.marker = marker;
			this.originalLength = originalLength;
			// The array starts zeroed, and Data returns this same array, so callers fill the
			// payload in place.
			this.data = new byte[dataLength];
		}

		public byte Marker
		{
			get
			{
				return this.marker;
			}
		}

		public int OriginalLength
		{
			get
			{
				return this.originalLength;
			}
		}

		public byte[] Data
		{
			get
			{
				return this.data;
			}
		}
	}
	internal class JpegComponentInfo
	{
		private int componentId;

		private int componentIndex;

		private int horizontalSamplingFactor;

		private int verticalSamplingFactor;

		private int quantTableNumber;

		private int dcTableNumber;

		private int acTableNumber;

		private int widthInBlocks;

		internal int heightInBlocks;

		internal int dctHorizontalScaledSize;

		internal int dctVerticalScaledSize;

		internal int downsampledWidth;

		internal int downsampledHeight;

		internal bool componentNeeded;

		internal int mcuWidth;

		internal int mcuHeight;

		internal int mcuBlocks;

		internal int mcuSampleWidth;

		internal int lastColumnWidth;

		internal int lastRowHeight;

		internal JpegQuantTable quantTable;

		internal JpegComponentInfo()
		{
		}

		/// <summary>
		/// Copies every field one for one. quantTable is copied as a reference, so both objects
		/// then share and mutate the same JpegQuantTable.
		/// </summary>
		internal void Assign(JpegComponentInfo other)
		{
			this.componentId = other.componentId;
			this.componentIndex = other.componentIndex;
			this.horizontalSamplingFactor = other.horizontalSamplingFactor;
			this.verticalSamplingFactor = other.verticalSamplingFactor;
			this.quantTableNumber = other.quantTableNumber;
			this.dcTableNumber = other.dcTableNumber;
			this.acTableNumber = other.acTableNumber;
			this.widthInBlocks = other.widthInBlocks;
			this.heightInBlocks = other.heightInBlocks;
			this.dctHorizontalScaledSize = other.dctHorizontalScaledSize;
			this.dctVerticalScaledSize = other.dctVerticalScaledSize;
			this.downsampledWidth = other.downsampledWidth;
			this.downsampledHeight = other.downsampledHeight;
			this.componentNeeded = other.componentNeeded;
			this.mcuWidth = other.mcuWidth;
			this.mcuHeight = other.mcuHeight;
			this.mcuBlocks = other.mcuBlocks;
			this.mcuSampleWidth = other.mcuSampleWidth;
			this.lastColumnWidth = other.lastColumnWidth;
			this.lastRowHeight = other.lastRowHeight;
			this.quantTable = other.quantTable;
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

		public int HorizontalSamplingFactor
		{
			get
			{
				return this.horizontalSamplingFactor;
			}
			set
			{
				this.horizontalSamplingFactor = value;
			}
		}

		public int VerticalSamplingFactor
		{
			get
			{
				return this.verticalSamplingFactor;
			}
			set
			{
				this.verticalSamplingFactor = value;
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
		/// Read-only through this property, but it can still be set through the internal
		/// downsampledWidth field.
		/// </summary>
		public int DownsampledWidth
		{
			get
			{
				return this.downsampledWidth;
			}
		}

		/// <summary>
		/// A negative count throws before anything is allocated, and zero yields an empty array.
		/// Each slot gets its own new instance, so no element is null and none are shared.
		/// </summary>
		internal static JpegComponentInfo[] CreateArray(int count)
		{
			if (count < 0)
			{
				throw new ArgumentOutOfRangeException(pwweyr.bddbwd("", 60360));
			}
			JpegComponentInfo[] result = new JpegComponentInfo[count];
			for (int i = 0; i < result.Length; i++)
			{
				result[i] = new JpegComponentInfo();
			}
			return result;
		}
	}
	internal class JpegQuantTable
	{
		/// <summary>
		/// Stays false until a caller sets SentTable, and nothing in this class resets it.
		/// </summary>
		private bool sentTable;

		/// <summary>
		/// The field is readonly, but only the array reference is fixed, so its entries remain
		/// writable.
		/// </summary>
		internal readonly short[] quantValues = new short[pwweyq.fcnweh(64)];

		internal JpegQuantTable()
		{
		}

		public bool SentTable
		{
			get
			{
				return this.sentTable;
			}
			set
			{
				this.sentTable = value;
			}
		}
	}
	internal abstract class JpegDestinationManager
	{
		private byte[] buffer;

		private int position;

		private int freeInBuffer;

		protected JpegDestinationManager()
		{
		}

		public abstract void InitDestination();

		public abstract bool EmptyOutputBuffer();

		public abstract void TermDestination();

		/// <summary>
		/// Stores the low eight bits of value at the current position, then counts down the free
		/// slots. When the count reaches zero it asks the subclass to flush, and a false result is
		/// passed back to the caller. A true result needs the override to have reset the buffer
		/// through InitInternalBuffer, because otherwise the next call indexes past the end.
		/// </summary>
		public virtual bool EmitByte(int value)
		{
			this.buffer[this.position] = (byte)value;
			this.position++;
			this.freeInBuffer--;
			if (this.freeInBuffer == 0 && !this.EmptyOutputBuffer())
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Free space is the tail after offset. For example, a 4096-byte buffer with offset 96
		/// leaves 4000 slots, so the 4000th EmitByte triggers EmptyOutputBuffer. The offset must be
		/// below buffer.Length, because an offset equal to it puts the first write out of range.
		/// </summary>
		protected void InitInternalBuffer(byte[] buffer, int offset)
		{
			this.buffer = buffer;
			this.position = offset;
			this.freeInBuffer = buffer.Length - offset;
		}

		protected int FreeInBuffer
		{
			get
			{
				return this.freeInBuffer;
			}
		}
	}
	internal class JpegScanInfo
	{
		public int componentsInScan;

		public int spectralStart;

		public int spectralEnd;

		public int approximationHigh;

		public int approximationLow;

		/// <summary>
		/// Public and mutable like the other fields, with no check against componentsInScan.
		/// </summary>
		public int[] componentIndex = new int[pwweyq.fcnweh(2)];

		public JpegScanInfo()
		{
		}
	}
}
