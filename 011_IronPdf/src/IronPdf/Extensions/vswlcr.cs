/*
 * Random source that hands out, in order, the bytes of the arrays given to sjqilx joined end to
 * end. Every instance built from the same parts yields the same sequence. Reading past the end
 * makes Array.Copy throw.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
  internal sealed class vswlcr : vswlgu
  {
    private byte[] data;
    /// <summary>
    /// Index of the next unread byte; it only advances, so each byte is handed out once per
    /// instance.
    /// </summary>
    private int position;

    private vswlcr(byte[] data) => this.data = data;

    public static vswlcr sjqilx(params byte[][] parts)
    {
      MemoryStream memoryStream = new MemoryStream();
      int index = vswqqf.ymnhmm(0);
      while (index != parts.Length)
      {
        try
        {
          byte[] part = parts[index];
          memoryStream.Write(part, vswqqf.ymnhmm(0), part.Length);
        }
        catch (IOException)
        {
          throw new ArgumentException(vswlnh.clrklj(vswqqi.ymnhmw("", 59023), vswqqf.ymnhmm(1420)));
        }
        index += vswqqf.ymnhmm(1);
      }
      return new vswlcr(memoryStream.ToArray());
    }

    public override void NextBytes(byte[] buf)
    {
      Array.Copy((Array) this.data, this.position, (Array) buf, vswqqf.ymnhmm(0), buf.Length);
      this.position += buf.Length;
    }

    /// <summary>
    /// Both overloads advance the same position, so mixing them continues one sequence.
    /// </summary>
    public override void NextBytes(byte[] buf, int off, int len)
    {
      Array.Copy((Array) this.data, this.position, (Array) buf, off, len);
      this.position += len;
    }
  }
}
