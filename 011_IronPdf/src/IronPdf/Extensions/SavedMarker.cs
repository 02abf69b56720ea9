/*
 * Keeps a marker byte, an original length and a data buffer of dataLength bytes allocated at
 * construction. The two lengths are stored separately and may differ.
 */
namespace IronPdf.Extensions
{
  internal sealed class SavedMarker
  {
    private byte marker;
    private int originalLength;
    private byte[] data;

    internal SavedMarker(byte marker, int originalLength, int dataLength)
    {
      this.marker = marker;
      this.originalLength = originalLength;
      this.data = new byte[dataLength];
    }

    public byte Marker => this.marker;

    public int OriginalLength => this.originalLength;

    public byte[] Data => this.data;
  }
}
