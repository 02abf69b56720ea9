/*
 * Maps file names to an ImageType by extension, and saves an AnyBitmap in the format an ImageType
 * selects after creating the target folder.
 */
using System.IO;
using IronSoftware.Drawing;

namespace IronPdf.Imaging;

internal class ImageTypeConverter
{
    public ImageType GetImageTypeFromFileExtension(string path)
    {
        var extension = Path.GetExtension(path);
        // The match is exact and case-sensitive, so ".PNG", ".JPG" and unknown or missing
        // extensions all give Png.
        return extension switch
               {
                   ".png" => ImageType.Png,
                   ".jpg" => ImageType.Jpeg,
                   ".jpeg" => ImageType.Jpeg,
                   ".tif" => ImageType.Tiff,
                   ".tiff" => ImageType.Tiff,
                   ".gif" => ImageType.Gif,
                   ".bitmap" => ImageType.Bitmap,
                   ".bmp" => ImageType.Bitmap,
                   _ => ImageType.Png
               };
    }

    public void SaveAs(AnyBitmap bitmap, ImageType type, string path)
    {
        AnyBitmap.ImageFormat targetImageType;
        // MultiPageTiff shares the Tiff format, while Bitmap, Default and any unlisted type save
        // as Bmp.
        switch (type)
        {
            case ImageType.Gif:
                targetImageType = AnyBitmap.ImageFormat.Gif;
                break;
            case ImageType.Jpeg:
                targetImageType = AnyBitmap.ImageFormat.Jpeg;
                break;
            case ImageType.Png:
                targetImageType = AnyBitmap.ImageFormat.Png;
                break;
            case ImageType.Tiff:
            case ImageType.MultiPageTiff:
                targetImageType = AnyBitmap.ImageFormat.Tiff;
                break;
            case ImageType.Default:
            default:
                targetImageType = AnyBitmap.ImageFormat.Bmp;
                break;
        }
        var dir = Path.GetDirectoryName(path);
        // A bare file name has an empty directory part, so no folder is created and the path stays
        // relative to the current directory; quality 100 is passed for every format.
        if (!string.IsNullOrWhiteSpace(dir))
            Directory.CreateDirectory(dir);

        bitmap.SaveAs(path, targetImageType, 100);
    }
}
