/*
 * Sends static WriteLine calls to one lazily created shared instance, whose WriteLineCore does
 * nothing, so messages and categories are dropped.
 */
namespace IronPdf.Extensions
{
	internal class TraceWriter
	{
		internal static TraceWriter instance;

		/// <summary>
		/// Gets a singleton instance.
		/// </summary>
		internal static TraceWriter Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new TraceWriter();
				}
				return instance;
			}
		}

		private void WriteLineCore(string message, string category)
		{
		}

		public static void WriteLine(string message, string category)
		{
			Instance.WriteLineCore(message, category);
		}
	}
}
