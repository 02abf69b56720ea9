using System;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     Decoder that produces one character per two bytes and throws on an odd byte count when flushing
    /// </summary>
    internal partial class Utf8ThrowDecoder : Decoder
    {
        public override int GetCharCount(byte[] bytes, int index, int count, bool flush)
        {
            // A leftover byte from an earlier call (negative means none) pairs with the first new
            // byte. Example: leftover plus 5 bytes gives 6 bytes, 3 chars.
            var byteCount = count + (m_leftoverBytes >= 0 ? 1 : 0);

            // Only a flush rejects an odd total; without one the last byte may wait for the next
            // call.
            if (flush && byteCount % 2 != 0) throw new ArgumentException("Invalid Number of Bytes", paramName: null);

            return byteCount / 2;
        }
    }
}
