/*
 * Converts rectangular blocks of packed source pixels into int pixels in a target array, one row
 * at a time. Each static method shares the same parameter layout: an owner instance, the target
 * with a start index and a per-row skip, a width and row count, and the source bytes with their
 * own offset and row skip. They differ in how they turn source components into channel values:
 * rescaling by a fourth component, complementing against a constant, a two-stage conversion
 * through owner.empwrr, or sharing one pair of values across a group of samples through
 * owner.oylegj. oylefm and oylefl pack the computed values into each target int.
 */
namespace IronPdf.Extensions
{
  internal sealed partial class tmkwsz
  {
    private static void oylegz(
      tmkwsz owner,
      int[] target,
      int targetIndex,
      int targetRowSkip,
      int columns,
      int unused,
      int width,
      int rows,
      byte[] source,
      int sourceOffset,
      int sourceRowSkip)
    {
      // The per-pixel stride comes from the owner, so the same routine handles different source
      // layouts.
      int step = owner.empwrd;
      int position = tmless.cilcdv(0);
      // position indexes this converted short array rather than source, so sourceOffset only
      // matters to the conversion call.
      short[] samples = tmkwsf.cckbpk(source, sourceOffset, source.Length);
      // The skip is scaled by step so it counts in the same units that position advances per
      // pixel.
      sourceRowSkip *= step;
      while (true)
      {
        // Rows is read, then decremented, then the old value is tested, so the loop runs once for
        // each positive count it holds on entry.
        int rowCount = rows;
        rows = rowCount - tmless.cilcdv(2);
        if (rowCount <= tmless.cilcdv(0))
          break;
        columns = width;
        while (true)
        {
          int columnCount = columns;
          columns = columnCount - tmless.cilcdv(2);
          if (columnCount <= tmless.cilcdv(0))
            break;
          // The fourth sample of each pixel scales the other three, and it is also passed to
          // oylefm as the fourth packed value.
          int scale = oylefo(samples[position + tmless.cilcdv(5)]);
          // Each product is biased by one constant before the integer division, and the same
          // pattern repeats for the second and third samples.
          int first = (oylefo(samples[position]) * scale + tmless.cilcdv(401)) / tmless.cilcdv(27);
          int second = (oylefo(samples[position + tmless.cilcdv(2)]) * scale + tmless.cilcdv(401)) / tmless.cilcdv(27);
          int third = (oylefo(samples[position + tmless.cilcdv(4)]) * scale + tmless.cilcdv(401)) / tmless.cilcdv(27);
          target[targetIndex] = oylefm(first, second, third, scale);
          targetIndex += tmless.cilcdv(2);
          position += step;
        }
        targetIndex += targetRowSkip;
        position += sourceRowSkip;
      }
    }

    private static void oyleha(
      tmkwsz owner,
      int[] target,
      int targetIndex,
      int targetRowSkip,
      int unused1,
      int unused2,
      int width,
      int rows,
      byte[] source,
      int sourceOffset,
      int sourceRowSkip)
    {
      short step = owner.empwrd;
      sourceRowSkip *= step;
      while (true)
      {
        int rowCount = rows;
        rows = rowCount - tmless.cilcdv(2);
        if (rowCount <= tmless.cilcdv(0))
          break;
        int remaining = width;
        // Full blocks of columns go through the unrolled inner loop, and any columns left over go
        // to the tail loop below.
        while (remaining >= tmless.cilcdv(7))
        {
          for (int block = tmless.cilcdv(0); block < tmless.cilcdv(7); block += tmless.cilcdv(2))
          {
            // The fourth source component is complemented against the same constant used for the
            // channels, and each complemented channel is weighted by it and divided back into
            // range.
            short inverse = (short) (tmless.cilcdv(27) - source[sourceOffset + tmless.cilcdv(5)]);
            short first = (short) (inverse * (tmless.cilcdv(27) - source[sourceOffset]) / tmless.cilcdv(27));
            short second = (short) (inverse * (tmless.cilcdv(27) - source[sourceOffset + tmless.cilcdv(2)]) / tmless.cilcdv(27));
            short third = (short) (inverse * (tmless.cilcdv(27) - source[sourceOffset + tmless.cilcdv(4)]) / tmless.cilcdv(27));
            // The byte at this offset is packed unchanged as the fourth value; it is never
            // complemented.
            short alpha = source[sourceOffset + tmless.cilcdv(1)];
            target[targetIndex] = oylefm(first, second, third, alpha);
            targetIndex += tmless.cilcdv(2);
            sourceOffset += step;
          }
          remaining -= tmless.cilcdv(7);
        }
        // The tail loop runs only when the leftover count is positive and no larger than the
        // cilcdv(34) bound.
        if (!(remaining <= tmless.cilcdv(0) || remaining > tmless.cilcdv(34) || remaining <= tmless.cilcdv(0)))
        {
          for (int left = remaining; left > tmless.cilcdv(0); left -= tmless.cilcdv(2))
          {
            short inverse = (short) (tmless.cilcdv(27) - source[sourceOffset + tmless.cilcdv(5)]);
            short first = (short) (inverse * (tmless.cilcdv(27) - source[sourceOffset]) / tmless.cilcdv(27));
            short second = (short) (inverse * (tmless.cilcdv(27) - source[sourceOffset + tmless.cilcdv(2)]) / tmless.cilcdv(27));
            short third = (short) (inverse * (tmless.cilcdv(27) - source[sourceOffset + tmless.cilcdv(4)]) / tmless.cilcdv(27));
            short alpha = source[sourceOffset + tmless.cilcdv(1)];
            target[targetIndex] = oylefm(first, second, third, alpha);
            targetIndex += tmless.cilcdv(2);
            sourceOffset += step;
          }
        }
        targetIndex += targetRowSkip;
        sourceOffset += sourceRowSkip;
      }
    }

    /// <summary>
    /// Uses the same complement-and-weight arithmetic as oyleha but packs only three values through
    /// oylefl, so no fourth value is written.
    /// </summary>
    private static void oylehb(
      tmkwsz owner,
      int[] target,
      int targetIndex,
      int targetRowSkip,
      int unused1,
      int unused2,
      int width,
      int rows,
      byte[] source,
      int sourceOffset,
      int sourceRowSkip)
    {
      short step = owner.empwrd;
      sourceRowSkip *= step;
      while (true)
      {
        int rowCount = rows;
        rows = rowCount - tmless.cilcdv(2);
        if (rowCount <= tmless.cilcdv(0))
          break;
        int remaining = width;
        while (remaining >= tmless.cilcdv(7))
        {
          for (int block = tmless.cilcdv(0); block < tmless.cilcdv(7); block += tmless.cilcdv(2))
          {
            short inverse = (short) (tmless.cilcdv(27) - source[sourceOffset + tmless.cilcdv(5)]);
            short first = (short) (inverse * (tmless.cilcdv(27) - source[sourceOffset]) / tmless.cilcdv(27));
            short second = (short) (inverse * (tmless.cilcdv(27) - source[sourceOffset + tmless.cilcdv(2)]) / tmless.cilcdv(27));
            short third = (short) (inverse * (tmless.cilcdv(27) - source[sourceOffset + tmless.cilcdv(4)]) / tmless.cilcdv(27));
            target[targetIndex] = oylefl(first, second, third);
            sourceOffset += step;
            targetIndex += tmless.cilcdv(2);
          }
          remaining -= tmless.cilcdv(7);
        }
        if (!(remaining <= tmless.cilcdv(0) || remaining > tmless.cilcdv(34) || remaining <= tmless.cilcdv(0)))
        {
          for (int left = remaining; left > tmless.cilcdv(0); left -= tmless.cilcdv(2))
          {
            short inverse = (short) (tmless.cilcdv(27) - source[sourceOffset + tmless.cilcdv(5)]);
            short first = (short) (inverse * (tmless.cilcdv(27) - source[sourceOffset]) / tmless.cilcdv(27));
            short second = (short) (inverse * (tmless.cilcdv(27) - source[sourceOffset + tmless.cilcdv(2)]) / tmless.cilcdv(27));
            short third = (short) (inverse * (tmless.cilcdv(27) - source[sourceOffset + tmless.cilcdv(4)]) / tmless.cilcdv(27));
            target[targetIndex] = oylefl(first, second, third);
            sourceOffset += step;
            targetIndex += tmless.cilcdv(2);
          }
        }
        targetIndex += targetRowSkip;
        sourceOffset += sourceRowSkip;
      }
    }

    private static void oylehc(
      tmkwsz owner,
      int[] target,
      int targetIndex,
      int targetRowSkip,
      int columns,
      int unused,
      int width,
      int rows,
      byte[] source,
      int sourceOffset,
      int sourceRowSkip)
    {
      // The stride is fixed at cilcdv(5) bytes per pixel instead of owner.empwrd, so the row skip
      // is scaled by that constant.
      sourceRowSkip *= tmless.cilcdv(5);
      while (true)
      {
        int rowCount = rows;
        rows = rowCount - tmless.cilcdv(2);
        if (rowCount <= tmless.cilcdv(0))
          break;
        columns = width;
        while (true)
        {
          int columnCount = columns;
          columns = columnCount - tmless.cilcdv(2);
          if (columnCount <= tmless.cilcdv(0))
            break;
          float x;
          float y;
          float z;
          // The first byte is passed unsigned, while the second and third are cast to sbyte and so
          // read as signed values from -128 to 127.
          owner.empwrr.pehfwn(source[sourceOffset], (sbyte) source[sourceOffset + tmless.cilcdv(2)], (sbyte) source[sourceOffset + tmless.cilcdv(4)], out x, out y, out z);
          int first;
          int second;
          int third;
          // A second call on owner.empwrr maps the intermediate floats to three integer channels.
          owner.empwrr.pehfwo(x, y, z, out first, out second, out third);
          target[targetIndex] = oylefl(first, second, third);
          targetIndex += tmless.cilcdv(2);
          sourceOffset += tmless.cilcdv(5);
        }
        targetIndex += targetRowSkip;
        sourceOffset += sourceRowSkip;
      }
    }

    private static void oylehd(
      tmkwsz owner,
      int[] target,
      int targetIndex,
      int targetRowSkip,
      int columns,
      int unused,
      int width,
      int height,
      byte[] source,
      int sourceOffset,
      int sourceRowSkip)
    {
      // The division is done before the multiplication, so any remainder of the skip is dropped
      // before it is rescaled to group size.
      sourceRowSkip = sourceRowSkip / tmless.cilcdv(4) * tmless.cilcdv(33);
      // Two target rows are filled at once, and nextRowIndex points at the start of the row below
      // targetIndex.
      int nextRowIndex = targetIndex + width + targetRowSkip;
      while (height >= tmless.cilcdv(4))
      {
        columns = width;
        while (columns >= tmless.cilcdv(4))
        {
          // Both shared values are read once per group and reused for every sample that oylegj
          // converts from that group.
          int chroma1 = source[sourceOffset + tmless.cilcdv(1)];
          int chroma2 = source[sourceOffset + tmless.cilcdv(3)];
          owner.oylegj(out target[targetIndex], source[sourceOffset], chroma1, chroma2);
          owner.oylegj(out target[targetIndex + tmless.cilcdv(2)], source[sourceOffset + tmless.cilcdv(2)], chroma1, chroma2);
          // The samples at offsets cilcdv(4) and cilcdv(5) go to the lower row, directly below the
          // two written above.
          owner.oylegj(out target[nextRowIndex], source[sourceOffset + tmless.cilcdv(4)], chroma1, chroma2);
          owner.oylegj(out target[nextRowIndex + tmless.cilcdv(2)], source[sourceOffset + tmless.cilcdv(5)], chroma1, chroma2);
          targetIndex += tmless.cilcdv(4);
          nextRowIndex += tmless.cilcdv(4);
          sourceOffset += tmless.cilcdv(33);
          columns -= tmless.cilcdv(4);
        }
        // A leftover column count of cilcdv(2) gets one pixel on each row from the last group.
        if (columns == tmless.cilcdv(2))
        {
          int chroma1 = source[sourceOffset + tmless.cilcdv(1)];
          int chroma2 = source[sourceOffset + tmless.cilcdv(3)];
          owner.oylegj(out target[targetIndex], source[sourceOffset], chroma1, chroma2);
          owner.oylegj(out target[nextRowIndex], source[sourceOffset + tmless.cilcdv(4)], chroma1, chroma2);
          targetIndex += tmless.cilcdv(2);
          nextRowIndex += tmless.cilcdv(2);
          sourceOffset += tmless.cilcdv(33);
        }
        // Both indices move past the row they just filled as well as the other row in the pair, so
        // the next pass starts two rows further down.
        targetIndex += targetRowSkip * tmless.cilcdv(4) + width;
        nextRowIndex += targetRowSkip * tmless.cilcdv(4) + width;
        sourceOffset += sourceRowSkip;
        height -= tmless.cilcdv(4);
      }
      // Only a leftover height of cilcdv(2) writes a final single row; any other remainder ends
      // the method here.
      if (height != tmless.cilcdv(2))
        return;
      columns = width;
      for (; columns >= tmless.cilcdv(4); columns -= tmless.cilcdv(4))
      {
        int chroma1 = source[sourceOffset + tmless.cilcdv(1)];
        int chroma2 = source[sourceOffset + tmless.cilcdv(3)];
        // Only the upper-row samples are written in this last row, so the lower-row samples in
        // each group are read past but never converted.
        owner.oylegj(out target[targetIndex], source[sourceOffset], chroma1, chroma2);
        owner.oylegj(out target[targetIndex + tmless.cilcdv(2)], source[sourceOffset + tmless.cilcdv(2)], chroma1, chroma2);
        targetIndex += tmless.cilcdv(4);
        nextRowIndex += tmless.cilcdv(4);
        sourceOffset += tmless.cilcdv(33);
      }
      if (columns == tmless.cilcdv(2))
      {
        int chroma1 = source[sourceOffset + tmless.cilcdv(1)];
        int chroma2 = source[sourceOffset + tmless.cilcdv(3)];
        owner.oylegj(out target[targetIndex], source[sourceOffset], chroma1, chroma2);
      }
    }

    private static void oylehe(
      tmkwsz owner,
      int[] target,
      int targetIndex,
      int targetRowSkip,
      int columns,
      int unused,
      int width,
      int rows,
      byte[] source,
      int sourceOffset,
      int sourceRowSkip)
    {
      // Here the multiplication comes before the division, the reverse of the order used in
      // oylehd.
      sourceRowSkip = sourceRowSkip * tmless.cilcdv(1) / tmless.cilcdv(4);
      // A do-while loop processes the first row before rows is ever tested, and the loop stops
      // only when the decremented count reaches exactly zero.
      do
      {
        // The shift gives the number of full groups, and each group writes two target pixels.
        columns = width >> tmless.cilcdv(2);
        // The guard is needed because the inner loop is also a do-while, and a zero count would
        // otherwise pass zero before being tested.
        if (columns > tmless.cilcdv(0))
        do
        {
          // In this layout the shared pair sits after the samples, at offsets cilcdv(4) and
          // cilcdv(5), unlike oylehd.
          int chroma1 = source[sourceOffset + tmless.cilcdv(4)];
          int chroma2 = source[sourceOffset + tmless.cilcdv(5)];
          owner.oylegj(out target[targetIndex], source[sourceOffset], chroma1, chroma2);
          owner.oylegj(out target[targetIndex + tmless.cilcdv(2)], source[sourceOffset + tmless.cilcdv(2)], chroma1, chroma2);
          sourceOffset += tmless.cilcdv(1);
          targetIndex += tmless.cilcdv(4);
        }
        while ((columns = columns - tmless.cilcdv(2)) != 0);
        // The low bit tested here marks a leftover column that the shift dropped, which gets one
        // pixel from one more group.
        if ((width & tmless.cilcdv(2)) != 0)
        {
          int chroma1 = source[sourceOffset + tmless.cilcdv(4)];
          int chroma2 = source[sourceOffset + tmless.cilcdv(5)];
          owner.oylegj(out target[targetIndex], source[sourceOffset], chroma1, chroma2);
          targetIndex += tmless.cilcdv(2);
          sourceOffset += tmless.cilcdv(1);
        }
        targetIndex += targetRowSkip;
        sourceOffset += sourceRowSkip;
      }
      while ((rows = rows - tmless.cilcdv(2)) != 0);
    }
  }
}
