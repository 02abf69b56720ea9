/*
 * AutoMapper profile that maps ChromePdfRenderOptions and DocxPdfRenderOptions to each other in
 * both directions.
 */
using AutoMapper;
using IronPdf;

namespace Iron.Pdf.Extensions
{
	internal class eashwk : aij
	{
		public eashwk()
		{
			base.CreateMap<ChromePdfRenderOptions, DocxPdfRenderOptions>();
			base.CreateMap<DocxPdfRenderOptions, ChromePdfRenderOptions>();
		}
	}
}
