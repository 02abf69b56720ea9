/*
 * Holds a table of float rows together with the raw bytes they came from, a kind and a component
 * count. Each constructor stores the rows, and converts 16-bit or 8-bit input by dividing each
 * sample by a fixed divisor. It then takes the component count from the first row, records the raw
 * data and its length, and calls damoci last, once every field is set.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed partial class SampleTable : IEquatable<SampleTable>
	{
		public SampleTable(float[][] values, byte[] rawData, ggahug kind)
		{
			ggahhd.ihmtlx<float[][]>(values, ggakdc.aibjvo(395020));
			ggahhd.ihmtlx<byte[]>(rawData, ggakdc.aibjvo(395013));
			this.rows = values;
			this.kind = kind;
			// values needs at least one row, since the component count is read from values[0].
			this.componentCount = values[0].Length;
			this.rawDataLength = rawData.Length;
			this.rawData = rawData;
			this.damoci();
		}

		public SampleTable(ushort[][] values, byte[] rawData)
		{
			ggahhd.ihmtlx<ushort[][]>(values, ggakdc.aibjvo(395034));
			ggahhd.ihmtlx<byte[]>(rawData, ggakdc.aibjvo(395027));
			// rows is assigned before the loop because the loop writes through the Rows property,
			// which reads this field.
			this.rows = new float[values.Length][];
			for (int i = 0; i < values.Length; i++)
			{
				this.Rows[i] = new float[values[i].Length];
				for (int j = 0; j < values[i].Length; j++)
				{
					this.Rows[i][j] = values[i][j] / ggakdd.ayeq(383);
				}
			}
			// The kind is fixed by the input type here, unlike the float constructor, where the
			// caller supplies it.
			this.kind = (ggahug)ggakdd.aibjvo(2);
			this.componentCount = values[0].Length;
			this.rawDataLength = rawData.Length;
			this.rawData = rawData;
			this.damoci();
		}

		public SampleTable(byte[][] values, byte[] rawData)
		{
			ggahhd.ihmtlx<byte[][]>(values, ggakdc.aibjvo(395232));
			ggahhd.ihmtlx<byte[]>(rawData, ggakdc.aibjvo(395257));
			this.rows = new float[values.Length][];
			for (int i = 0; i < values.Length; i++)
			{
				this.Rows[i] = new float[values[i].Length];
				for (int j = 0; j < values[i].Length; j++)
				{
					this.Rows[i][j] = values[i][j] / ggakdd.ayeq(0);
				}
			}
			this.kind = (ggahug)ggakdd.aibjvo(1);
			this.componentCount = values[0].Length;
			this.rawDataLength = rawData.Length;
			this.rawData = rawData;
			this.damoci();
		}

		public float[][] Rows
		{
			get
			{
				return this.rows;
			}
		}

		public ggahug Kind
		{
			get
			{
				return this.kind;
			}
		}

		public int RawDataLength
		{
			get
			{
				return this.rawDataLength;
			}
		}

		public int ComponentCount
		{
			get
			{
				return this.componentCount;
			}
		}

		public byte[] RawData
		{
			get
			{
				return this.rawData;
			}
		}

		public override bool Equals(object obj)
		{
			if (obj is SampleTable table)
			{
				return this.Equals(table);
			}
			return false;
		}

		public override int GetHashCode()
		{
			return ggahha.fhybhb<float[][], ggahug, int, int, byte[]>(this.Rows, this.Kind, this.RawDataLength, this.ComponentCount, this.RawData);
		}

		private bool HasWrongLength(float[] row)
		{
			// With rows {0.1, 0.2, 0.3} and {0.4, 0.5}, ComponentCount is 3, so the second row
			// gives true.
			return row.Length != this.ComponentCount;
		}

		private readonly float[][] rows;

		private readonly ggahug kind;

		private readonly int rawDataLength;

		private readonly int componentCount;

		private readonly byte[] rawData;
	}
}
