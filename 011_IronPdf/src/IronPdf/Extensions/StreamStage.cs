/*
 * Abstract base for a stage that subclasses drive through Process and CopyOutput, with a
 * completion flag.
 */
namespace IronPdf.Extensions
{
	internal abstract class StreamStage
	{
		/// <summary>
		/// Starts false; only derived classes can change it, and IsDone reports it.
		/// </summary>
		protected bool done = false;

		public bool IsDone()
		{
			return this.done;
		}

		public abstract void Process();

		public abstract void CopyOutput(jbywlo[] inputs, ref int inputIndex, int inputCount, byte[][] outputs, ref int outputIndex, int outputCount);
	}
}
