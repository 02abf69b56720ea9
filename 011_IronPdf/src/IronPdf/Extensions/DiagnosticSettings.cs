/*
 * Holds one process-wide NotImplementedBehavior value in a static field, which
 * NotImplementedHandler.Report reads to decide how to react.
 */
using PdfSharpCore.Pdf;

namespace IronPdf.Extensions
{
	internal static class DiagnosticSettings
	{
		private static NotImplementedBehavior _notImplementedBehavior;

		public static NotImplementedBehavior NotImplementedBehavior
		{
			get
			{
				return _notImplementedBehavior;
			}
			set
			{
				_notImplementedBehavior = value;
			}
		}
	}
}
