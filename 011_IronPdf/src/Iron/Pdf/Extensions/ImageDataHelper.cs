using System.Linq;
using System.Collections.Generic;
using IronSoftware.Drawing;

namespace Iron.Pdf.Extensions;

internal class ImageDataHelper
{
    internal static List<(byte[] Data, string ContentType)> ToImageData(IEnumerable<AnyBitmap> images)
    {
        // Null input gives an empty list, never null.
        if (images == null)
        {
            return new List<(byte[], string)>();
        }

        // Null images are skipped, so the list can be shorter than the input.
        return images.Where(i => i != null)
            .Select(i => (i.GetBytes(), GetContentType(i.MimeType)))
            .ToList();
    }

    /// <summary>
    /// Extracts the part of a MIME type string that follows its last separator.
    /// </summary>
    /// <remarks>If the input has no text after the separator, the method returns null.</remarks>
    /// <param name="mimeType">The MIME type string from which to extract the content type. Can be null.</param>
    /// <returns>A string containing the content type, or <see langword="null"/> if <paramref name="mimeType"/> is null or does not
    /// contain a suffix.</returns>
    internal static string GetContentType(string mimeType)
    {
        if (mimeType == null)
        {
            return null;
        }

        int slashIndex = mimeType.LastIndexOf((char)mqergn.iuroxk(33));
        // No separator, or nothing after it, gives null. For example, "image/png" gives "png".
        return slashIndex >= mqergn.iuroxk(1) && slashIndex < mimeType.Length - mqergn.iuroxk(0) ? mimeType.Substring(slashIndex + mqergn.iuroxk(0)) : null;
    }
}
