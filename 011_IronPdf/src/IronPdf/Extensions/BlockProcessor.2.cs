/*
 * Abstract base for resettable processors that take items and byte buffers and report completion
 * through a flag.
 */
using System.IO.Compression;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	abstract class BlockProcessor
	{
		protected bool finished = false;

		public abstract void Reset();
		/// <summary>
		/// The indices are passed by ref so an implementation can advance them for the caller.
		/// </summary>
		public abstract void Process(ywnepw[] items, ref int itemIndex, int itemCount, byte[][] buffers, ref int bufferIndex, int bufferCount);
		public bool IsFinished()
		{
			return finished;
		}
	}
}
