/*
 * The StreamExporter that StreamExporter.Create returns; its Write override first requires that
 * the inherited Dimensions property has been assigned.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
internal sealed class DefaultStreamExporter : StreamExporter
{
  internal DefaultStreamExporter()
  {
  }
  public override void Write(Stream output)
  {
    // Dimensions must be set before Write is called; a null value throws
    // InvalidOperationException, with the message text taken from dquyji.rdaihe.
    if (this.Dimensions == null)
      throw new InvalidOperationException(dquyji.rdaihe(594890));
  }
}
}
