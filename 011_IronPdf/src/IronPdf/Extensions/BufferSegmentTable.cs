/*
 * Gives segment-number access to a set of byte arrays, either directly or through an index table
 * shifted by an offset, without copying them.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
  internal class BufferSegmentTable
  {
    private byte[][] _buffers;
    private int[] _indices;
    private int _offset;

    public BufferSegmentTable()
    {
    }

    public BufferSegmentTable(byte[][] buffers, int[] indices, int offset)
    {
      Set(buffers, indices, offset);
    }

    /// <summary>
    /// With an index table, i maps to _indices[i + _offset]. For example, indices {4, 2, 0} with
    /// offset 1 make segment 0 return _buffers[2].
    /// </summary>
    [IndexerName("Segment")]
    public byte[] this[int i] => _indices != null ? _buffers[_indices[i + _offset]] : _buffers[i];

    public void Set(byte[][] buffers, int[] indices, int offset)
    {
      _indices = indices;
      _offset = offset;
      _buffers = buffers;
    }
  }
}
