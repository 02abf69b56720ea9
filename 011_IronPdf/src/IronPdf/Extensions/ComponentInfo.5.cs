/*
 * A mutable record of integer settings for one component, plus a reference to a QuantTable. Some
 * values are exposed through plain get/set properties, and others are internal fields written
 * directly by code in the same assembly. CreateArray builds a batch of fresh, independent
 * instances, all starting at zero, false or null.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class ComponentInfo
	{
		internal ComponentInfo()
		{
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
		/// Read-only from outside: the value comes from the internal sampledHeight field, which is
		/// written directly because this property has no setter.
		/// </summary>
		public int SampledHeight
		{
			get
			{
				return this.sampledHeight;
			}
		}

		internal static ComponentInfo[] CreateArray(int count)
		{
			// Negative counts throw, while a count of zero returns an empty array.
			if (count < 0)
			{
				throw new ArgumentOutOfRangeException(ctcrsw.rxbajm("", 61612));
			}
			ComponentInfo[] result = new ComponentInfo[count];
			// A new reference array holds only nulls, so each slot is given its own instance.
			for (int i = 0; i < result.Length; i++)
			{
				result[i] = new ComponentInfo();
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

		internal int heightInBlocks;

		internal int scaledBlockSize;

		internal int sampledWidth;

		internal int sampledHeight;

		internal int rowGroupSize;

		internal bool isNeeded;

		internal int unitWidth;

		internal int unitHeight;

		internal int unitBlocks;

		internal int unitSampleWidth;

		internal int lastColumnWidth;

		internal int lastRowHeight;

		/// <summary>
		/// Stays null until some code assigns a table.
		/// </summary>
		internal QuantTable quantTable;
	}
}
