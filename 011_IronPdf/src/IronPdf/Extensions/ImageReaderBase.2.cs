/*
 * Reads the image lazily. The first access to Image calls ReadImage and caches the result, and
 * IsLoaded reports whether that cache is filled. The constructor also links the format object back
 * to this reader as its owner.
 */
namespace IronPdf.Extensions
{
  abstract partial class ImageReaderBase
  {
    protected ImageReaderBase(ubeoyj source, ImageSource format, ubeopr settings)
    {
      info = new ImageInfo();
      this.format = format;
      this.settings = settings;
      this.source = source;
      // Sets the back-reference so the format object can reach the reader that uses it.
      format.Owner = this;
    }

    public bool IsLoaded
    {
      get
      {
        return image != null;
      }
    }
    public ImageData Image
    {
      get
      {
        if (!IsLoaded)
        {
          // If ReadImage returns null, IsLoaded stays false and the next access reads again.
          image = ReadImage();
        }
        return image;
      }
      private set
      {
        image = value;
      }
    }
    public ImageInfo Info
    {
      get
      {
        return info;
      }
      private set
      {
        info = value;
      }
    }

    private ImageData image;
    private ubeoyj source;
    private ImageInfo info;
    internal readonly ubeopr settings;
    internal ImageSource format;
  }
}
