/*
 * Converts bitmaps into pairs of encoded bytes and the subtype part of each MIME type.
 */
namespace Iron.Pdf.Extensions;

using System.Collections.Generic;
using System.Linq;

internal class ImageExtensions
{
    /// <summary>
    /// A null sequence gives an empty list, and null bitmaps are skipped, so the list can be
    /// shorter than the input.
    /// </summary>
    internal static List<(byte[], string)> GetBytesForImageContent(IEnumerable<IronSoftware.Drawing.AnyBitmap> media)
    {
        if (media == null)
            return new List<(byte[] Buffer, string Mimetype)>();

        return media.Where(i => i != null)
                    .Select(i => (Buffer: i.GetBytes(), Mimetype: GetMimeTypeComponent(i.MimeType)))
                    .ToList();
    }

    internal static string? GetMimeTypeComponent(string? mimeType)
    {
        if (mimeType == null)
            return null;
        // Returns the text after the last slash: "image/png" gives "png", while "png" and "image/"
        // give null.
        var slashIndex = mimeType.LastIndexOf('/');
        if (slashIndex < 0 || slashIndex >= mimeType.Length - 1)
            return null;
        else
            return mimeType[(slashIndex + 1)..];
    }
}
