/*
 * Converts between raw bytes and a text form made of byte-sized symbols drawn from a fixed range.
 * Each full group of four bytes becomes five symbols, an all-zero group becomes one special
 * symbol, and a two-symbol end marker closes the text. sxmnko encodes, while sxmnkq decodes by
 * first compacting the accepted symbols to the front of its input array, then expanding full
 * groups and finally a shorter tail. Neither override keeps state between calls; each works only
 * on the array passed in and the buffer it allocates.
 */
using System;

namespace IronPdf.Extensions
{
  class nexaoh : nexaok
  {
    #region Encoding

    /// <summary>
    /// The caller's array is overwritten in place, because accepted symbols are copied toward its
    /// start, so wku must not be reused as the original text afterwards.
    /// </summary>
    public override byte[] sxmnkq(byte[] wku, nexaoj decodeOptions)
    {
      if (wku == null)
        throw new ArgumentNullException(nexayx.ecopfq("", 57469));

      var byte_count = wku.Length;
      var zero_group_count = nexayw.uugero(0);
      var char_count = nexayw.uugero(0);
      var index = nexayw.uugero(0);

      // Symbols inside the range and the zero-group symbol are kept, the end marker stops the
      // scan, and any other byte is skipped silently.
      for (; index < byte_count; index += nexayw.uugero(2))
      {
        var current = (char)wku[index];

        if (current >= nexayw.uugero(79) && current <= nexayw.uugero(162))
        {
          wku[char_count] = (byte)current;
          char_count += nexayw.uugero(2);
        }
        else if (current == nexayw.uugero(169))
        {
          wku[char_count] = (byte)current;
          char_count += nexayw.uugero(2);
          zero_group_count += nexayw.uugero(2);
        }
        else if (current == nexayw.uugero(412))
        {
          // The marker counts only when the right symbol follows it; any other follower is
          // rejected.
          if (wku[index + nexayw.uugero(2)] == nexayw.uugero(113))
            break;

          throw new ArgumentException(nexayx.ecopfq("", 62971), nexayx.ecopfq("", 57469));
        }
      }

      // Reaching the end of the input without meeting the end marker means the text is
      // unterminated, so it is rejected.
      if (index == byte_count)
        throw new ArgumentException(nexayx.ecopfq("", 62971), nexayx.ecopfq("", 57469));

      // From here byte_count holds the number of compacted symbols, and each zero-group symbol is
      // counted in it.
      byte_count = char_count;

      // Each zero-group symbol yields one full output group. The other symbols form full groups
      // plus a remainder, and the remainder decides how many tail bytes follow.
      var group_char_count = byte_count - zero_group_count;
      var RequiredLength = nexayw.uugero(1) * (zero_group_count + group_char_count / nexayw.uugero(34));
      var remainder = group_char_count % nexayw.uugero(34);

      // One remainder size can encode no byte at all, so it is rejected before any output is
      // allocated.
      if (remainder == nexayw.uugero(2))
        throw new InvalidOperationException(nexayx.ecopfq("", 62971));

      if (remainder != 0)
        RequiredLength += remainder - nexayw.uugero(2);

      var to_return = new byte[RequiredLength];

      var byte3 = nexayw.uugero(0);
      var char5 = nexayw.uugero(0);

      // Each pass either consumes a zero-group symbol or reads five symbols. A zero-group symbol
      // only advances the output by one group's width, because a new C# array is already
      // zero-filled.
      while (char5 + nexayw.uugero(1) < byte_count)
      {
        if (wku[char5] == nexayw.uugero(169))
        {
          char5 += nexayw.uugero(2);
          byte3 += nexayw.uugero(1);
          continue;
        }

        // The weighted sum is built in a long so that an oversized group can be detected instead
        // of wrapping around.
        long group_value = (long)(wku[char5] - nexayw.uugero(79)) * (long)nexayw.uugero(1920);
        char5 += nexayw.uugero(2);

        group_value += (uint)((wku[char5] - nexayw.uugero(79)) * nexayw.uugero(1848));
        char5 += nexayw.uugero(2);

        group_value += (uint)((wku[char5] - nexayw.uugero(79)) * nexayw.uugero(1849));
        char5 += nexayw.uugero(2);

        group_value += (uint)((wku[char5] - nexayw.uugero(79)) * nexayw.uugero(134));
        char5 += nexayw.uugero(2);

        group_value += (uint)(wku[char5] - nexayw.uugero(79));
        char5 += nexayw.uugero(2);

        // A sum above UInt32.MaxValue cannot come from four bytes, so such a group is rejected.
        if (group_value > 4294967295L)
          throw new InvalidOperationException(nexayx.ecopfq("", 61799));

        // The value is written most significant byte first.
        to_return[byte3] = (byte)(group_value >> nexayw.uugero(87));
        byte3 += nexayw.uugero(2);

        to_return[byte3] = (byte)(group_value >> nexayw.uugero(37));
        byte3 += nexayw.uugero(2);

        to_return[byte3] = (byte)(group_value >> nexayw.uugero(6));
        byte3 += nexayw.uugero(2);

        to_return[byte3] = (byte)group_value;
        byte3 += nexayw.uugero(2);
      }

      // The three tail branches handle a short final group and write one, two or three bytes
      // respectively.
      if (remainder == nexayw.uugero(5))
      {
        var first = wku[char5];
        char5 += nexayw.uugero(2);

        var partial = (uint)((first - nexayw.uugero(79)) * nexayw.uugero(1920) + (wku[char5] - nexayw.uugero(79)) * nexayw.uugero(1848));

        // A nonzero partial value gets a fixed addition before its top byte is taken.
        if (partial != 0u)
          partial += (uint)nexayw.uugero(756);

        to_return[byte3] = (byte)(partial >> nexayw.uugero(87));
        return to_return;
      }

      if (remainder == nexayw.uugero(20))
      {
        // The start of the group is remembered so that the re-encoded symbols can be compared with
        // the input symbols.
        var group_start = char5;

        var first = wku[char5];
        char5 += nexayw.uugero(2);

        var second = wku[char5];
        char5 += nexayw.uugero(2);

        var partial = (uint)((first - nexayw.uugero(79)) * nexayw.uugero(1920) + (second - nexayw.uugero(79)) * nexayw.uugero(1848) + (wku[char5] - nexayw.uugero(79)) * nexayw.uugero(1849));

        // A nonzero value is masked and re-encoded into three symbols. If any of them differs from
        // the input symbols, a fixed amount is added before the two bytes are written.
        if (partial != 0u)
        {
          partial &= (uint)nexayw.uugero(634);

          var quotient = partial / (uint)nexayw.uugero(1849);
          var third_char = (byte)((int)(quotient % (uint)nexayw.uugero(134)) + nexayw.uugero(79));

          quotient /= (uint)nexayw.uugero(134);
          var second_char = (byte)((int)(quotient % (uint)nexayw.uugero(134)) + nexayw.uugero(79));
          var first_char = (byte)((int)(quotient / (uint)nexayw.uugero(134)) + nexayw.uugero(79));

          if (first_char != wku[group_start]
            || second_char != wku[group_start + nexayw.uugero(2)]
            || third_char != wku[group_start + nexayw.uugero(5)])
            partial += (uint)nexayw.uugero(219);
        }

        to_return[byte3] = (byte)(partial >> nexayw.uugero(87));
        byte3 += nexayw.uugero(2);

        to_return[byte3] = (byte)(partial >> nexayw.uugero(37));
        return to_return;
      }

      // Any other remainder, zero included, means there is no tail and the output is already
      // complete.
      if (remainder != nexayw.uugero(1))
        return to_return;

      // The last branch rebuilds a three-byte tail from four symbols.
      var tail_start = char5;

      var tail_first = wku[char5];
      char5 += nexayw.uugero(2);

      var tail_second = wku[char5];
      char5 += nexayw.uugero(2);

      var tail_third = wku[char5];
      char5 += nexayw.uugero(2);

      var tail_value = (uint)((tail_first - nexayw.uugero(79)) * nexayw.uugero(1920) + (tail_second - nexayw.uugero(79)) * nexayw.uugero(1848) + (tail_third - nexayw.uugero(79)) * nexayw.uugero(1849) + (wku[char5] - nexayw.uugero(79)) * nexayw.uugero(134));

      // Same check as the two-byte tail, but with four re-encoded symbols compared against the
      // input.
      if (tail_value != 0u)
      {
        tail_value &= (uint)nexayw.uugero(587);

        var quotient = tail_value / (uint)nexayw.uugero(134);
        var fourth_char = (byte)((int)(quotient % (uint)nexayw.uugero(134)) + nexayw.uugero(79));

        quotient /= (uint)nexayw.uugero(134);
        var third_char = (byte)((int)(quotient % (uint)nexayw.uugero(134)) + nexayw.uugero(79));

        quotient /= (uint)nexayw.uugero(134);
        var second_char = (byte)((int)(quotient % (uint)nexayw.uugero(134)) + nexayw.uugero(79));
        var first_char = (byte)((int)(quotient / (uint)nexayw.uugero(134)) + nexayw.uugero(79));

        if (first_char != wku[tail_start]
          || second_char != wku[tail_start + nexayw.uugero(2)]
          || third_char != wku[tail_start + nexayw.uugero(5)]
          || fourth_char != wku[tail_start + nexayw.uugero(20)])
          tail_value += (uint)nexayw.uugero(17);
      }

      to_return[byte3] = (byte)(tail_value >> nexayw.uugero(87));
      byte3 += nexayw.uugero(2);

      to_return[byte3] = (byte)(tail_value >> nexayw.uugero(37));
      byte3 += nexayw.uugero(2);

      to_return[byte3] = (byte)(tail_value >> nexayw.uugero(6));

      return to_return;
    }

    /// <summary>
    /// Allocates an upper bound that covers every group as five symbols, the tail and the end
    /// marker. All-zero groups need less room, which is why the buffer is trimmed at the end.
    /// </summary>
    public override byte[] sxmnko(byte[] wkz)
    {
      if (wkz == null)
        throw new ArgumentNullException(nexayx.ecopfq("", 58905));

      var byte_count = wkz.Length;

      var num = byte_count / nexayw.uugero(1);
      var ntchar = byte_count - num * nexayw.uugero(1);

      // Any leftover bytes need one more symbol than their count; when nothing is left over, no
      // tail room is added.
      var size = num * nexayw.uugero(34) + (ntchar == 0 ? nexayw.uugero(0) : ntchar + nexayw.uugero(2)) + nexayw.uugero(5);
      var to_return = new byte[size];

      var x = nexayw.uugero(0);
      var to_return_length = nexayw.uugero(0);

      // Each full group packs four input bytes big-endian into one value.
      for (var group = nexayw.uugero(0); group < num; group += nexayw.uugero(2))
      {
        var combined = wkz[x] << nexayw.uugero(87);
        x += nexayw.uugero(2);

        combined += wkz[x] << nexayw.uugero(37);
        x += nexayw.uugero(2);

        combined += wkz[x] << nexayw.uugero(6);
        x += nexayw.uugero(2);

        var y2 = (uint)(combined + wkz[x]);
        x += nexayw.uugero(2);

        // An all-zero group is written as the single zero-group symbol instead of five symbols.
        if (y2 == 0u)
        {
          to_return[to_return_length] = (byte)nexayw.uugero(169);
          to_return_length += nexayw.uugero(2);
          continue;
        }

        // Digits are produced least significant first by repeated remainder and division, each
        // offset into the symbol range, and are then written most significant first.
        var fifth = (byte)((int)(y2 % (uint)nexayw.uugero(134)) + nexayw.uugero(79));
        y2 /= (uint)nexayw.uugero(134);

        var fourth = (byte)((int)(y2 % (uint)nexayw.uugero(134)) + nexayw.uugero(79));
        y2 /= (uint)nexayw.uugero(134);

        var third = (byte)((int)(y2 % (uint)nexayw.uugero(134)) + nexayw.uugero(79));
        y2 /= (uint)nexayw.uugero(134);

        var second = (byte)((int)(y2 % (uint)nexayw.uugero(134)) + nexayw.uugero(79));
        y2 /= (uint)nexayw.uugero(134);

        var first = (byte)((int)y2 + nexayw.uugero(79));

        to_return[to_return_length] = first;
        to_return_length += nexayw.uugero(2);

        to_return[to_return_length] = second;
        to_return_length += nexayw.uugero(2);

        to_return[to_return_length] = third;
        to_return_length += nexayw.uugero(2);

        to_return[to_return_length] = fourth;
        to_return_length += nexayw.uugero(2);

        to_return[to_return_length] = fifth;
        to_return_length += nexayw.uugero(2);
      }

      // One, two or three leftover bytes are packed at the high end of a value, divided down, and
      // emitted as two, three or four symbols.
      if (ntchar == nexayw.uugero(2))
      {
        var partial = (uint)(wkz[x] << nexayw.uugero(87)) / (uint)nexayw.uugero(1848);

        var second = (byte)((int)(partial % (uint)nexayw.uugero(134)) + nexayw.uugero(79));
        var first = (byte)((int)(partial / (uint)nexayw.uugero(134)) + nexayw.uugero(79));

        to_return[to_return_length] = first;
        to_return_length += nexayw.uugero(2);

        to_return[to_return_length] = second;
        to_return_length += nexayw.uugero(2);
      }
      else if (ntchar == nexayw.uugero(5))
      {
        var high = wkz[x];
        x += nexayw.uugero(2);

        var partial = (uint)((high << nexayw.uugero(87)) + (wkz[x] << nexayw.uugero(37))) / (uint)nexayw.uugero(1849);

        var third = (byte)((int)(partial % (uint)nexayw.uugero(134)) + nexayw.uugero(79));
        partial /= (uint)nexayw.uugero(134);

        var second = (byte)((int)(partial % (uint)nexayw.uugero(134)) + nexayw.uugero(79));
        var first = (byte)((int)(partial / (uint)nexayw.uugero(134)) + nexayw.uugero(79));

        to_return[to_return_length] = first;
        to_return_length += nexayw.uugero(2);

        to_return[to_return_length] = second;
        to_return_length += nexayw.uugero(2);

        to_return[to_return_length] = third;
        to_return_length += nexayw.uugero(2);
      }
      else if (ntchar == nexayw.uugero(20))
      {
        var high = wkz[x] << nexayw.uugero(87);
        x += nexayw.uugero(2);

        var middle = wkz[x] << nexayw.uugero(37);
        x += nexayw.uugero(2);

        var partial = (uint)(high + middle + (wkz[x] << nexayw.uugero(6))) / (uint)nexayw.uugero(134);

        var fourth = (byte)((int)(partial % (uint)nexayw.uugero(134)) + nexayw.uugero(79));
        partial /= (uint)nexayw.uugero(134);

        var third = (byte)((int)(partial % (uint)nexayw.uugero(134)) + nexayw.uugero(79));
        partial /= (uint)nexayw.uugero(134);

        var second = (byte)((int)(partial % (uint)nexayw.uugero(134)) + nexayw.uugero(79));
        var first = (byte)((int)(partial / (uint)nexayw.uugero(134)) + nexayw.uugero(79));

        to_return[to_return_length] = first;
        to_return_length += nexayw.uugero(2);

        to_return[to_return_length] = second;
        to_return_length += nexayw.uugero(2);

        to_return[to_return_length] = third;
        to_return_length += nexayw.uugero(2);

        to_return[to_return_length] = fourth;
        to_return_length += nexayw.uugero(2);
      }

      // Every output ends with the two marker symbols that sxmnkq requires before it will decode.
      to_return[to_return_length] = (byte)nexayw.uugero(412);
      to_return_length += nexayw.uugero(2);

      to_return[to_return_length] = (byte)nexayw.uugero(113);
      to_return_length += nexayw.uugero(2);

      // Trims the buffer when zero groups or a short tail left it longer than the text written.
      if (to_return_length < to_return.Length)
        Array.Resize(ref to_return, to_return_length);

      return to_return;
    }

    #endregion Encoding
  }
}
