/*
 * Holds one component's settings as plain mutable fields and pass-through properties, with no
 * checks on any value. CopyFrom overwrites every field of one instance from another. CreateArray
 * builds an array in which each slot holds its own fresh instance, so callers can fill the entries
 * independently.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class ComponentInfo
	{
		internal int ScaledBlockSize;

		internal int DownsampledWidth;

		internal int DownsampledHeight;

		/// <summary>
		/// HeightInBlocks has only a getter, so code in the assembly sets this value through this
		/// field directly.
		/// </summary>
		internal int heightInBlocks;

		internal int ScaledBlockHeight;

		internal bool ComponentNeeded;

		internal int McuWidth;

		internal int McuHeight;

		internal int McuBlocks;

		internal int McuSampleWidth;

		internal int LastColumnWidth;

		internal int LastRowHeight;

		/// <summary>
		/// This is a reference to a table object. After CopyFrom, both instances point at the same
		/// table, and changes to its values show through both.
		/// </summary>
		internal QuantizationTable QuantTable;

		private int componentId;

		private int componentIndex;

		private int horizontalSampling;

		private int verticalSampling;

		private int quantTableNumber;

		private int dcTableNumber;

		private int acTableNumber;

		private int widthInBlocks;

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

		public int HeightInBlocks
		{
			get
			{
				return this.heightInBlocks;
			}
		}

		/// <summary>
		/// Overwrites all fields with the source's values, including the private ones behind the
		/// properties. A null source throws NullReferenceException on the first read, and by then
		/// no field has been changed.
		/// </summary>
		internal void CopyFrom(ComponentInfo source)
		{
			this.componentId = source.componentId;
			this.componentIndex = source.componentIndex;
			this.horizontalSampling = source.horizontalSampling;
			this.verticalSampling = source.verticalSampling;
			this.quantTableNumber = source.quantTableNumber;
			this.dcTableNumber = source.dcTableNumber;
			this.acTableNumber = source.acTableNumber;
			this.widthInBlocks = source.widthInBlocks;
			this.ScaledBlockSize = source.ScaledBlockSize;
			this.DownsampledWidth = source.DownsampledWidth;
			this.DownsampledHeight = source.DownsampledHeight;
			this.heightInBlocks = source.heightInBlocks;
			this.ScaledBlockHeight = source.ScaledBlockHeight;
			this.ComponentNeeded = source.ComponentNeeded;
			this.McuWidth = source.McuWidth;
			this.McuHeight = source.McuHeight;
			this.McuBlocks = source.McuBlocks;
			this.McuSampleWidth = source.McuSampleWidth;
			this.LastColumnWidth = source.LastColumnWidth;
			this.LastRowHeight = source.LastRowHeight;
			// This assigns the reference, so the table is shared rather than cloned.
			this.QuantTable = source.QuantTable;
		}

		/// <summary>
		/// Returns an array of new instances, never of nulls. A count below the bound checked first
		/// throws ArgumentOutOfRangeException before anything is allocated.
		/// </summary>
		internal static ComponentInfo[] CreateArray(int count)
		{
			if (count < mumfwq.eyypbk(0))
			{
				throw new ArgumentOutOfRangeException(mumfwt.eyypbu("", 58808));
			}
			ComponentInfo[] array = new ComponentInfo[count];
			// Filling every slot here lets callers index the result without checking for null.
			for (int i = mumfwq.eyypbk(0); i < array.Length; i += mumfwq.eyypbk(1))
			{
				array[i] = new ComponentInfo();
			}
			return array;
		}
	}
}
