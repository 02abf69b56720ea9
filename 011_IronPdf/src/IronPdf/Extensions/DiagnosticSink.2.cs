/*
 * Static Write forwards each category and message to Log on one shared instance, created on first
 * Instance access and reused after that.
 */
namespace IronPdf.Extensions
{
	internal class DiagnosticSink
	{
		internal static DiagnosticSink instance;

		internal static DiagnosticSink Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new DiagnosticSink();
				}
				return instance;
			}
		}

		private void Log(string category, string message)
		{
		}

		public static void Write(string category, string message)
		{
			Instance.Log(category, message);
		}

		public DiagnosticSink()
		{
		}
	}
}
