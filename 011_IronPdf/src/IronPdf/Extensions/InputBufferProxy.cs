/*
 * Keeps a source reader and a working byte buffer allocated at construction, and revaem sets the
 * ended flag when a looked-up value is nonzero.
 */
namespace IronPdf.Extensions
{
  internal class InputBufferProxy : lvmqiy
  {
    private const int BufferSize = 4096;
    private lvmqic _source;
    private byte[] _buffer;
    private bool _ended;

    public InputBufferProxy(lvmqic source)
    {
      _source = source;
      _buffer = new byte[lvmxrj.dykfqh(177)];
    }

    public override void revaem()
    {
      _ended = lvmxrj.dykfqh(1) != 0;
    }
  }
}
