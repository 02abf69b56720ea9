/*
 * Registers two-way AutoMapper maps so Chrome and Docx render options can be copied into each
 * other.
 */
using AutoMapper;
using IronPdf;

namespace Iron.Pdf.Extensions;

internal class RenderOptionsMappingProfile : Profile
{
	public RenderOptionsMappingProfile()
	{
		CreateMap<ChromePdfRenderOptions, DocxPdfRenderOptions>();
		CreateMap<DocxPdfRenderOptions, ChromePdfRenderOptions>();
	}
}
