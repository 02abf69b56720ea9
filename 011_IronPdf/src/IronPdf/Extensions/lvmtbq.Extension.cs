/*
 * Wraps a fixed string. ytbnwn encodes it with lvmsvp.bkwyji on every call and writes all the
 * resulting bytes to the output. Instance is one shared object.
 */
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>An IRandomAccessContent backed by a string.</summary>
    internal class StringContent : lvmsyh
    {
        readonly string text;

        public StringContent(string text)
        {
            this.text = text;
        }

        public override void ytbnwn(Stream output)
        {
            byte[] a = lvmsvp.bkwyji(text);
            output.Write(a, 0, a.Length);
        }

        public static readonly StringContent Instance = new StringContent(lvmxri.dykfqh(311959));
    }
}
