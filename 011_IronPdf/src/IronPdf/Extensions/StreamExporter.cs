/*
 * Abstract exporter holding a Dimensions value that subclasses read when Write sends output to a
 * stream; Create returns a DefaultStreamExporter. Set Dimensions before calling Write, since
 * DefaultStreamExporter throws when it is null.
 */
using System.IO;

namespace IronPdf.Extensions
{
internal abstract class StreamExporter
{
  /// <summary>
  /// Stays null until the Dimensions setter runs; the setter accepts any value, including null,
  /// without checking.
  /// </summary>
  private Dimensions dimensions;
  public abstract void Write(Stream output);
  internal StreamExporter()
  {
  }
  public static StreamExporter Create()
  {
    return new DefaultStreamExporter();
  }
  public Dimensions Dimensions
  {
    get
    {
      return this.dimensions;
    }
    set
    {
      this.dimensions = value;
    }
  }
}
}
