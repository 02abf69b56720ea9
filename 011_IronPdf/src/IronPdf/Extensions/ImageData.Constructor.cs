/*
 * The protected constructor means only derived image data types can be created.
 */
namespace IronPdf.Extensions
{
  abstract partial class ImageData
  {
    protected ImageData()
    {
    }
  }
}
