/*
 * Abstract base for step-by-step processors; subclasses set a finished flag that callers poll
 * through IsFinished.
 */
namespace IronPdf.Extensions
{
	internal abstract class ChunkProcessor
	{
		public abstract void Initialize();

		public bool IsFinished()
		{
			return this.finished;
		}

		public abstract void Process(oqlddj[] items, ref int itemIndex, int itemCount, byte[][] buffers, ref int bufferIndex, int bufferCount);

		/// <summary>
		/// Stays false until a subclass sets it.
		/// </summary>
		protected bool finished;
	}
}
