/*
 * Content provider that removes the Length entry from the given stream object when constructed.
 */
namespace IronPdf.Extensions
{
    internal sealed class UserContentProvider : ContentProvider
    {
        public UserContentProvider(PdfStreamObject streamObject)
        {
            streamObject.RemoveEntry(PdfKey.Length);
        }
    }
}
