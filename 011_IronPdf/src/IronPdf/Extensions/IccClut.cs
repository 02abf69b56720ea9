/*
 * Holds a colour lookup table as a jagged float array, along with the grid point counts per input
 * channel and the data type it came from. The three constructors take float, ushort or byte rows.
 * The integer forms build a new float array of the same shape by dividing by a fixed scale, while
 * the float form keeps the caller's array. Every constructor derives the channel counts and calls
 * CheckValues last. Equality compares contents, while the hash uses only lengths and scalar
 * fields.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed partial class IccClut : IEquatable<IccClut>
	{
		/// <summary>
		/// Rows of output values; OutputChannelCount comes from the length of one row, and
		/// ValuesEqual compares rows pairwise by index.
		/// </summary>
		private readonly float[][] values;

		private readonly IccClutDataType dataType;

		private readonly int inputChannelCount;

		private readonly int outputChannelCount;

		/// <summary>
		/// One entry per input channel, so its length sets InputChannelCount; for example, a
		/// three-byte array gives three input channels.
		/// </summary>
		private readonly byte[] gridPointCount;

		public IccClut(float[][] values, byte[] gridPointCount, IccClutDataType type)
		{
			Guard.NotNull(values, ProtectedStrings.Get(441188));
			// Stores the caller's array itself, so later changes to that array show through Values
			// and affect Equals.
			this.values = values;
			inputChannelCount = gridPointCount.Length;
			// The output width is read from a single row, not from every row.
			outputChannelCount = values[ProtectedNumbers.Get(0)].Length;
			this.gridPointCount = gridPointCount;
			Guard.NotNull(gridPointCount, ProtectedStrings.Get(441181));
			dataType = type;
			// CheckValues runs only after all five fields are assigned, so it sees the final
			// counts and data type.
			CheckValues();
		}

		public IccClut(ushort[][] values, byte[] gridPointCount)
		{
			Guard.NotNull(values, ProtectedStrings.Get(441170));
			Guard.NotNull(gridPointCount, ProtectedStrings.Get(441163));
			this.values = new float[values.Length][];
			for (var i = ProtectedNumbers.Get(0); i < values.Length; i += ProtectedNumbers.Get(1))
			{
				// Values is the property over the new field, not the parameter values, so
				// converted rows go into the new array and the source stays untouched.
				Values[i] = new float[values[i].Length];
				for (var j = ProtectedNumbers.Get(0); j < values[i].Length; j += ProtectedNumbers.Get(1))
				{
					// Integer samples become floats by division by a fixed scale; the byte
					// constructor uses its own scale.
					Values[i][j] = values[i][j] / ProtectedNumbers.GetSingle(383);
				}
			}
			// The recorded type takes part in Equals, so this table differs from one built with
			// another DataType even if the floats match.
			dataType = IccClutDataType.UInt16;
			inputChannelCount = gridPointCount.Length;
			outputChannelCount = values[ProtectedNumbers.Get(0)].Length;
			this.gridPointCount = gridPointCount;
			CheckValues();
		}

		public IccClut(byte[][] values, byte[] gridPointCount)
		{
			Guard.NotNull(values, ProtectedStrings.Get(441272));
			Guard.NotNull(gridPointCount, ProtectedStrings.Get(441265));
			this.values = new float[values.Length][];
			for (var i = ProtectedNumbers.Get(0); i < values.Length; i += ProtectedNumbers.Get(1))
			{
				Values[i] = new float[values[i].Length];
				for (var j = ProtectedNumbers.Get(0); j < values[i].Length; j += ProtectedNumbers.Get(1))
				{
					Values[i][j] = values[i][j] / ProtectedNumbers.GetSingle(0);
				}
			}
			dataType = IccClutDataType.UInt8;
			inputChannelCount = gridPointCount.Length;
			outputChannelCount = values[ProtectedNumbers.Get(0)].Length;
			this.gridPointCount = gridPointCount;
			CheckValues();
		}

		public float[][] Values => values;

		public IccClutDataType DataType => dataType;

		public int InputChannelCount => inputChannelCount;

		public int OutputChannelCount => outputChannelCount;

		public byte[] GridPointCount => gridPointCount;

		public bool Equals(IccClut other)
		{
			if (other == null)
			{
				return ProtectedNumbers.Get(0) != 0;
			}
			if ((object)this == other)
			{
				return ProtectedNumbers.Get(1) != 0;
			}
			// Cheap scalar checks follow the row comparison in the && chain; GridPointCount is
			// matched element by element rather than by reference.
			return ValuesEqual(other) && DataType == other.DataType && InputChannelCount == other.InputChannelCount && OutputChannelCount == other.OutputChannelCount && SpanHelper.SequenceEqual(SpanHelper.AsReadOnlySpan(GridPointCount), other.GridPointCount);
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as IccClut);
		}

		/// <summary>
		/// Hashes the array lengths and scalar fields, not the array references.
		/// </summary>
		public override int GetHashCode()
		{
			// Tables that are equal share all of these values, so the hash agrees with Equals;
			// tables that differ only in contents collide.
			return HashHelper.Combine(Values.Length, DataType, InputChannelCount, OutputChannelCount, GridPointCount.Length);
		}

		private bool ValuesEqual(IccClut other)
		{
			var length = Values.Length;
			var otherLength = other.Values.Length;
			// Differing row counts skip the loop; otherwise rows are compared pairwise by index,
			// with float values matched exactly.
			if (length == otherLength)
			{
				int i;
				for (i = ProtectedNumbers.Get(0); i < Values.Length; i += ProtectedNumbers.Get(1))
				{
					if (!SpanHelper.SequenceEqual(SpanHelper.AsReadOnlySpan(Values[i]), other.Values[i]))
					{
						return ProtectedNumbers.Get(0) != 0;
					}
				}
				return ProtectedNumbers.Get(1) != 0;
			}
			return ProtectedNumbers.Get(0) != 0;
		}

		private bool IsInvalidLength(float[] entry)
		{
			// The result depends only on whether the entry's length matches OutputChannelCount.
			return (entry.Length == OutputChannelCount ? ProtectedNumbers.Get(1) : ProtectedNumbers.Get(0)) == 0;
		}
	}
}
