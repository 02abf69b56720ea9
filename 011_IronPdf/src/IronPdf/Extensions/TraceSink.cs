/*
 * Routes trace writes to a lazily created shared instance. Record's body is empty, so Write has no
 * visible effect.
 */
namespace IronPdf.Extensions
{
	internal sealed class TraceSink
	{
		internal static TraceSink instance;

		internal static TraceSink Instance => instance ?? (instance = new TraceSink());

		private void Record(string source, string text)
		{
		}

		public static void Write(string source, string text)
		{
			Instance.Record(source, text);
		}
	}
}
