/*
 * Maps a file path's extension to an ImageType, and saves an AnyBitmap in the format that matches
 * an ImageType. ovvpnq compares extensions with ==, so the match is case-sensitive, and any
 * unrecognised extension falls back to Gif. ovvpnr picks the AnyBitmap format, creates the target
 * folder when the path has one, and then saves.
 */
using IronPdf.Imaging;
using IronSoftware.Drawing;
using static lqkcuw;

namespace Iron.Pdf.Extensions;

internal class lqkcji
{
    public ImageType ovvpnq(string filePath)
    {
        // GetExtension includes the leading dot and returns an empty string for a path with no
        // extension, which falls through to Gif.
        var extension = Path.GetExtension(filePath);

        return extension switch
        {
            _ when extension == lqkcuv.hvjunt(22379) => ImageType.Gif,
            _ when extension == lqkcuv.hvjunt(22374) || extension == lqkcuv.hvjunt(22294) => ImageType.Jpeg,
            _ when extension == lqkcuv.hvjunt(22369) || extension == lqkcuv.hvjunt(22288) => ImageType.Tiff,
            _ when extension == lqkcuv.hvjunt(22396) => ImageType.Png,
            _ when extension == lqkcuv.hvjunt(22312) || extension == lqkcuv.hvjunt(22391) => ImageType.Default,
            _ => ImageType.Gif
        };
    }

    public void ovvpnr(AnyBitmap bitmap, ImageType imageType, string filePath)
    {
        // MultiPageTiff saves with the single Tiff format; Default and any unlisted type save as
        // Bmp.
        var format = AnyBitmap.ImageFormat.Bmp;
        switch (imageType)
        {
            case ImageType.Gif:
                format = AnyBitmap.ImageFormat.Gif;
                break;
            case ImageType.Jpeg:
                format = AnyBitmap.ImageFormat.Jpeg;
                break;
            case ImageType.Png:
                format = AnyBitmap.ImageFormat.Png;
                break;
            case ImageType.Tiff:
                format = AnyBitmap.ImageFormat.Tiff;
                break;
            case ImageType.MultiPageTiff:
                format = AnyBitmap.ImageFormat.Tiff;
                break;
            case ImageType.Default:
            default:
                format = AnyBitmap.ImageFormat.Bmp;
                break;
        }

        var directory = Path.GetDirectoryName(filePath);
        // GetDirectoryName is empty for a bare file name, so no folder is created and the path
        // stays relative to the current directory.
        if (string.IsNullOrWhiteSpace(directory) is false) Directory.CreateDirectory(directory);
        bitmap.SaveAs(filePath, format, hvjunw(17));
    }
}
