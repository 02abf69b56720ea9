/*
 * Base for image formats, which holds the reader that owns it; ImageReaderBase's constructor sets
 * it.
 */
namespace IronPdf.Extensions
{
  abstract class ImageSource
  {
    internal ImageSource()
    {
    }
    public ImageReaderBase Owner
    {
      get
      {
        return owner;
      }
      internal set
      {
        owner = value;
      }
    }
    private ImageReaderBase owner;
  }
}
