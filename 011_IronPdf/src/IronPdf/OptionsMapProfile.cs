using AutoMapper;

namespace IronPdf;

/// <summary>
/// AutoMapper profile for mapping options.
/// </summary>
internal class OptionsMapProfile : Profile
{
    /// <summary>
    /// Defines the mapping rule for DOCX to/from Chrome.
    /// </summary>
    public OptionsMapProfile()
    {
        // Maps in both directions by matching member names.
        CreateMap<ChromePdfRenderOptions, DocxPdfRenderOptions>();
        CreateMap<DocxPdfRenderOptions, ChromePdfRenderOptions>();
    }
}
