/*
 * Groups the settings for one render run as mutable auto-properties with no logic or checks of
 * their own, so any parsing or validation happens wherever the values are read.
 */
using IronPdf.Rendering;
using System;
using System.Web;

namespace IronPdf.Extensions
{
    internal sealed class CommandLineOptions
    {
		public PdfPageSize PaperSize { get; set; }
		public string InputPath { get; set; }
		public string OutputPath { get; set; }
		public string BaseUrl { get; set; }
		public bool EmulateVenderized { get; set; }
		public RenderMode RenderMode { get; set; }
		public bool AltPrint { get; set; }
		public Version Version { get; set; }
		/// <summary>
		/// From here down, options are held as raw strings and are not parsed here.
		/// </summary>
		public string StripBoxBlackWhiteMargin { get; set; }
		public string ExtendBoxBlackWhiteMargin { get; set; }
		public string JSMessage { get; set; }
		public string RenderProcesses { get; set; }
		public string PdfPageDirection { get; set; }
		public string ExtraArguments { get; set; }
	}
}
