/*
 * Builds a PDF dictionary tagged with an option type, whose two write-only flags either store a
 * true entry or remove their key.
 */
using IronPdf;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    internal sealed class OptionDictionary : PdfDictionary
    {
        public OptionDictionary()
        {
            // Written in the constructor, so the type entry is present before any flag is set.
            SetItem(Rendering.PdfName.TypeKey, Rendering.PdfName.OptionDictionaryType);
        }
        public bool FirstOption
        {
            set
            {
                if (value)
                {
                    SetItem(Rendering.PdfName.FirstOptionKey, Rendering.PdfValue.True);
                }
                else
                {
                    // False removes the key instead of storing false, leaving no entry for that
                    // flag.
                    RemoveItem(Rendering.PdfName.FirstOptionKey);
                }
            }
        }
        public bool SecondOption
        {
            set
            {
                if (value)
                {
                    SetItem(Rendering.PdfName.SecondOptionKey, Rendering.PdfValue.True);
                }
                else
                {
                    RemoveItem(Rendering.PdfName.SecondOptionKey);
                }
            }
        }
    }
}
