using System;

namespace IronPdf.Extensions
{
	internal sealed class CharArrayAccessorBuilder : ICloneable
	{
		private char[] RawBuffer;

		private readonly int GrowthStep;

		public CharArrayAccessorBuilder() : this(DefaultGrowthStep)
		{
		}

		public CharArrayAccessorBuilder(int stepSize)
		{
			if (stepSize > 0)
			{
				GrowthStep = stepSize;
			}
			else
			{
				GrowthStep = DefaultGrowthStep;
			}

			RawBuffer = new char[GrowthStep];
			Length = 0;
		}

		public CharArrayAccessorBuilder(char[] value)
		{
			GrowthStep = DefaultGrowthStep;
			RawBuffer = value;
			Length = value.Length;
		}

		public CharArrayAccessorBuilder(char[] value, int stepSize)
		{
			if (stepSize > 0)
			{
				GrowthStep = stepSize;
			}
			else
			{
				GrowthStep = DefaultGrowthStep;
			}

			RawBuffer = value;
			Length = value.Length;
		}

		private static readonly int DefaultGrowthStep = seyvvw.vgnykc(159);

		/// <summary>
		/// If you need to get char at specific index, can be used as builder[int index] syntax in C#.
		/// </summary>
		/// <param name="index">Index at which a char should be returned</param>
		public char this[int index]
		{
			get { return RawBuffer[index]; }
			set { RawBuffer[index] = value; }
		}

		/// <summary>
		/// Expands memory buffer for another i characters if needed
		/// </summary>
		/// <param name="i">Number of character to allocate space for</param>
		/// <returns>Length of buffer before extending it</returns>
		public int Append(int i)
		{
			int length = Length;
			int bufferLength = RawBuffer.Length;

			if (Length + i >= bufferLength)
			{
				var newBuffer = new char[bufferLength + GrowthStep];
				Array.Copy(RawBuffer, 0, newBuffer, 0, bufferLength);
				RawBuffer = newBuffer;
			}

			Length += i;
			return length;
		}

		/// <summary>
		/// empties the builder
		/// </summary>
		public void NilifyBuilder()
		{
			Length = 0;
		}

		public object Clone()
		{
			return new CharArrayAccessorBuilder((char[])RawBuffer.Clone(), GrowthStep) { Length = Length };
		}

		/// <summary>
		/// Trim the buffer to the exact length of the string
		/// </summary>
		public void ReInitializeTrim()
		{
			if (Length < RawBuffer.Length)
			{
				var tmp = new char[Length];
				Array.Copy(RawBuffer, 0, tmp, 0, Length);
				RawBuffer = tmp;
			}
		}

		/// <summary>
		/// Get the reference to internal char array.
		/// </summary>
		public char[] BufferReference
		{
			get { return RawBuffer; }
		}

		public int BufferSize
		{
			get { return RawBuffer.Length; }
		}

		/// <summary>
		/// Current length of the string
		/// </summary>
		public int Length
		{
			get;
			private set;
		}
	}
}
