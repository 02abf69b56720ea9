// Stands in for PowerPoint's interop enums: the members 001 and 008 name.
namespace Microsoft.Office.Interop.PowerPoint
{
    public enum PpPlaceholderType
    {
        ppPlaceholderMixed = -2,
        ppPlaceholderTitle = 1,
        ppPlaceholderBody,
        /// <summary>
        /// In PowerPoint these three are 7, 18 and 10.
        /// </summary>
        ppPlaceholderObject,
        ppPlaceholderPicture,
        ppPlaceholderMediaClip,
    }

    public enum PpMediaType
    {
        ppMediaTypeMixed = -2,
        ppMediaTypeOther = 1,
        ppMediaTypeSound,
        ppMediaTypeMovie,
    }

    public enum PpSaveAsFileType
    {
        ppSaveAsDefault,
        ppSaveAsOpenXMLPresentation,
    }

    public enum PpEntryEffect
    {
        ppEffectNone,
        ppEffectCut,
    }

    public enum PpSelectionType
    {
        ppSelectionNone,
        ppSelectionSlides,
        ppSelectionShapes,
        ppSelectionText,
    }

    public enum PpSlideLayout
    {
        ppLayoutBlank,
    }

    public enum PpSoundFormatType
    {
        ppSoundNone,
        ppSoundWAV,
        ppSoundFile,
    }
}
