namespace IronPdf.Extensions
{
	/// <summary>
	/// Writer contract: get memory or a span with an optional size hint defaulting to 0, then
	/// Advance by a count.
	/// </summary>
	internal interface IOutputBufferWriter<T>
	{
		void Advance(int count);

		fveclk<T> GetMemory(int sizeHint = 0);

		fveclp<T> GetSpan(int sizeHint = 0);
	}
}
