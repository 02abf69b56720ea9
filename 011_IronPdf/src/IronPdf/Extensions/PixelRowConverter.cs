/*
 * Declares three delegate shapes nested in PixelRowConverter: two for turning source bytes into
 * int pixels in a destination array, and one for a bool check on a destination region.
 */
namespace IronPdf.Extensions
{
  internal sealed partial class PixelRowConverter
  {
    /// <summary>
    /// Reads the source bytes from a single sourceOffset, with separate padding values for source
    /// and destination.
    /// </summary>
    public delegate void PackedRowConverter(
      PixelRowConverter converter,
      int[] destination,
      int destinationOffset,
      int destinationPadding,
      int x,
      int y,
      int width,
      int height,
      byte[] source,
      int sourceOffset,
      int sourcePadding);

    /// <summary>
    /// Like the packed form, but each of up to four channels starts at its own source offset.
    /// </summary>
    public delegate void PlanarRowConverter(
      PixelRowConverter converter,
      int[] destination,
      int destinationOffset,
      int destinationPadding,
      int x,
      int y,
      int width,
      int height,
      byte[] source,
      int firstChannelOffset,
      int secondChannelOffset,
      int thirdChannelOffset,
      int fourthChannelOffset,
      int sourcePadding);

    /// <summary>
    /// Receives only the destination region, with no source bytes.
    /// </summary>
    public delegate bool RowConversionCheck(
      PixelRowConverter converter,
      int[] destination,
      int destinationOffset,
      int width,
      int height);
  }
}
