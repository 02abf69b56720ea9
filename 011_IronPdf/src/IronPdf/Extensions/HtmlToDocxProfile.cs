/*
 * Registers AutoMapper maps in both directions between ChromePdfRenderOptions and
 * DocxPdfRenderOptions, so settings can be copied across by matching member names.
 */
using AutoMapper;
using IronPdf;

namespace IronPdf.Extensions
{
    class HtmlToDocxProfile : Profile
    {
        public HtmlToDocxProfile()
        {
            CreateMap<ChromePdfRenderOptions, DocxPdfRenderOptions>();
            CreateMap<DocxPdfRenderOptions, ChromePdfRenderOptions>();
        }
    }
}
