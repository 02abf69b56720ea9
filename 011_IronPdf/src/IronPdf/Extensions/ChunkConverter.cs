/*
 * Abstract base for stateful converters that turn source items into byte-array output chunks.
 */
using System;

namespace IronPdf.Extensions
{
	internal abstract class ChunkConverter
	{
		public abstract void Reset();

		public abstract void Convert(tmkwqu[] source, ref int sourceIndex, int sourceCount, byte[][] output, ref int outputIndex, int outputCount);

		public bool IsFinished()
		{
			return finished;
		}

		/// <summary>
		/// Only subclasses can set this flag; IsFinished exposes it read-only.
		/// </summary>
		protected bool finished;
	}
}
