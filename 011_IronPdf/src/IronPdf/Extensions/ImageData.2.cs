namespace IronPdf.Extensions
{
  abstract class ImageData
  {
    protected ImageData()
    {
    }
  }
}
