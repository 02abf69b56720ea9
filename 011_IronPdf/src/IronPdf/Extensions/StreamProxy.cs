/*
 * The constructor passes a looked-up value to the source's rqvabk and stores nothing.
 */
namespace IronPdf.Extensions
{
  internal class StreamProxy : lvmqjf
  {
    public StreamProxy(lvmqic source) => source.rqvabk(lvmxrj.dykfqh(98));
  }
}
