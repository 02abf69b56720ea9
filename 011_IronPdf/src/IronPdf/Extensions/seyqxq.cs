/*
 * Static routines of the partial class seyqxq that fill rows of the int[] pixel buffer from the
 * byte[] source. Each one walks `rows` rows of `width` pixels, ending every row by adding
 * pixelPadding to the pixel index and dataPadding to the data index. The packed variants index a
 * lookup table held by the decoder (pvraer or pvraeq), while the others read pvraef as the byte
 * stride per pixel and pass bytes to vunpay, vunpaz or vunpba. All share one parameter list; none
 * uses `unused`, and the ones that loop on `column` overwrite it before reading it.
 */
namespace IronPdf.Extensions
{
  internal sealed partial class seyqxq
  {
    private static void vunpca(seyqxq decoder, int[] pixels, int pixelIndex, int pixelPadding, int column, int unused, int width, int rows, byte[] data, int dataIndex, int dataPadding)
    {
      // Unlike vunpce, this routine reads pvraer instead of pvraeq; the rest of the logic is the
      // same.
      int[][] table = decoder.pvraer;
      // dataPadding arrives in the caller's units and is divided by the per-byte group size, so
      // the row-end skip below is a count of source bytes.
      dataPadding /= seyvvw.vgnykc(8);

      while (rows-- > seyvvw.vgnykc(0))
      {
        int[] entry;
        int remaining = width;

        // Each source byte indexes a table entry that holds a whole group of ready-made pixel
        // values, which are copied out in order.
        while (remaining >= seyvvw.vgnykc(8))
        {
          entry = table[data[dataIndex++]];
          for (int sample = seyvvw.vgnykc(0); sample < seyvvw.vgnykc(8); sample += seyvvw.vgnykc(1))
          {
            pixels[pixelIndex++] = entry[sample];
          }

          remaining -= seyvvw.vgnykc(8);
        }

        // A partial group at the row end still uses one full source byte. Only the leading
        // `remaining` entries are copied, and only when the vgnykc(35) bound allows it.
        if (remaining > seyvvw.vgnykc(0))
        {
          // dataIndex advances past this byte even if the bound check below skips the copy, so the
          // source and destination positions stay separate.
          entry = table[data[dataIndex++]];
          if (remaining <= seyvvw.vgnykc(35))
          {
            for (int sample = seyvvw.vgnykc(0); sample < remaining; sample += seyvvw.vgnykc(1))
            {
              pixels[pixelIndex++] = entry[sample];
            }
          }
        }

        pixelIndex += pixelPadding;
        dataIndex += dataPadding;
      }
    }

    private static void vunpcb(seyqxq decoder, int[] pixels, int pixelIndex, int pixelPadding, int column, int unused, int width, int rows, byte[] data, int dataIndex, int dataPadding)
    {
      // pvraef is the stride in bytes between successive pixels in the source, so one pixel may
      // span several bytes of which only the first is looked up here.
      int step = decoder.pvraef;
      int[][] table = decoder.pvraeq;

      while (rows-- > seyvvw.vgnykc(0))
      {
        column = width;
        while (column-- > seyvvw.vgnykc(0))
        {
          // Only the first element of the table entry is used, so each source byte maps to exactly
          // one pixel value.
          pixels[pixelIndex] = table[data[dataIndex]][seyvvw.vgnykc(0)];
          pixelIndex += seyvvw.vgnykc(1);
          dataIndex += step;
        }

        pixelIndex += pixelPadding;
        dataIndex += dataPadding;
      }
    }

    private static void vunpcc(seyqxq decoder, int[] pixels, int pixelIndex, int pixelPadding, int column, int unused, int width, int rows, byte[] data, int dataIndex, int dataPadding)
    {
      int step = decoder.pvraef;
      int[][] table = decoder.pvraeq;

      while (rows-- > seyvvw.vgnykc(0))
      {
        column = width;
        while (column-- > seyvvw.vgnykc(0))
        {
          // The looked-up value and the masked byte that follows it are passed together to vunpba,
          // which produces the stored pixel.
          pixels[pixelIndex] = vunpba(table[data[dataIndex]][seyvvw.vgnykc(0)], data[dataIndex + seyvvw.vgnykc(1)] & seyvvw.vgnykc(28));
          pixelIndex += seyvvw.vgnykc(1);
          dataIndex += step;
        }

        pixelIndex += pixelPadding;
        dataIndex += dataPadding;
      }
    }

    private static void vunpcd(seyqxq decoder, int[] pixels, int pixelIndex, int pixelPadding, int column, int unused, int width, int rows, byte[] data, int dataIndex, int dataPadding)
    {
      int step = decoder.pvraef;
      int[][] table = decoder.pvraeq;

      while (rows-- > seyvvw.vgnykc(0))
      {
        // The sample array is rebuilt once per row from everything left after dataIndex, so
        // dataPadding affects where the next row's samples begin.
        short[] samples = seyqww.wsvoge(data, dataIndex, data.Length - dataIndex);
        int sampleIndex = seyvvw.vgnykc(0);
        column = width;

        while (column-- > seyvvw.vgnykc(0))
        {
          // The sample is masked and shifted to form the table index, so only part of each
          // sample's bits selects the entry.
          pixels[pixelIndex] = table[(samples[sampleIndex] & seyvvw.vgnykc(286)) >> seyvvw.vgnykc(8)][seyvvw.vgnykc(0)];
          // dataIndex is scaled by vgnykc(6) per step while sampleIndex moves by step. Only
          // dataIndex carries on to the next row, where it sets the offset of the new sample
          // array.
          dataIndex += seyvvw.vgnykc(6) * step;
          pixelIndex += seyvvw.vgnykc(1);
          sampleIndex += step;
        }

        pixelIndex += pixelPadding;
        dataIndex += dataPadding;
      }
    }

    private static void vunpce(seyqxq decoder, int[] pixels, int pixelIndex, int pixelPadding, int column, int unused, int width, int rows, byte[] data, int dataIndex, int dataPadding)
    {
      int[][] table = decoder.pvraeq;
      // Same packed scheme as vunpca but reading pvraeq. The padding is divided by the group size
      // so that it counts source bytes.
      dataPadding /= seyvvw.vgnykc(8);

      while (rows-- > seyvvw.vgnykc(0))
      {
        int[] entry = null;
        int remaining = width;

        while (remaining >= seyvvw.vgnykc(8))
        {
          entry = table[data[dataIndex]];
          dataIndex += seyvvw.vgnykc(1);
          for (int sample = seyvvw.vgnykc(0); sample < seyvvw.vgnykc(8); sample += seyvvw.vgnykc(1))
          {
            pixels[pixelIndex] = entry[sample];
            pixelIndex += seyvvw.vgnykc(1);
          }

          remaining -= seyvvw.vgnykc(8);
        }

        if (remaining > seyvvw.vgnykc(0))
        {
          entry = table[data[dataIndex]];
          dataIndex += seyvvw.vgnykc(1);
          if (remaining <= seyvvw.vgnykc(35))
          {
            for (int sample = seyvvw.vgnykc(0); sample < remaining; sample += seyvvw.vgnykc(1))
            {
              pixels[pixelIndex] = entry[sample];
              pixelIndex += seyvvw.vgnykc(1);
            }
          }
        }

        pixelIndex += pixelPadding;
        dataIndex += dataPadding;
      }
    }

    private static void vunpcf(seyqxq decoder, int[] pixels, int pixelIndex, int pixelPadding, int column, int unused, int width, int rows, byte[] data, int dataIndex, int dataPadding)
    {
      int[][] table = decoder.pvraeq;
      // Same packed scheme with a smaller group per byte. The padding divisor, the loop bound and
      // the group size must all stay equal to vgnykc(2), or rows will be misaligned.
      dataPadding /= seyvvw.vgnykc(2);

      while (rows-- > seyvvw.vgnykc(0))
      {
        int[] entry = null;
        int remaining = width;

        while (remaining >= seyvvw.vgnykc(2))
        {
          entry = table[data[dataIndex]];
          dataIndex += seyvvw.vgnykc(1);
          for (int sample = seyvvw.vgnykc(0); sample < seyvvw.vgnykc(2); sample += seyvvw.vgnykc(1))
          {
            pixels[pixelIndex] = entry[sample];
            pixelIndex += seyvvw.vgnykc(1);
          }

          remaining -= seyvvw.vgnykc(2);
        }

        if (remaining > seyvvw.vgnykc(0))
        {
          entry = table[data[dataIndex]];
          dataIndex += seyvvw.vgnykc(1);
          // The leftover bound here is vgnykc(7) rather than vgnykc(35), matching the smaller
          // group.
          if (remaining <= seyvvw.vgnykc(7))
          {
            for (int sample = seyvvw.vgnykc(0); sample < remaining; sample += seyvvw.vgnykc(1))
            {
              pixels[pixelIndex] = entry[sample];
              pixelIndex += seyvvw.vgnykc(1);
            }
          }
        }

        pixelIndex += pixelPadding;
        dataIndex += dataPadding;
      }
    }

    private static void vunpcg(seyqxq decoder, int[] pixels, int pixelIndex, int pixelPadding, int column, int unused, int width, int rows, byte[] data, int dataIndex, int dataPadding)
    {
      int[][] table = decoder.pvraeq;
      // Same packed scheme with a group size of vgnykc(6).
      dataPadding /= seyvvw.vgnykc(6);

      while (rows-- > seyvvw.vgnykc(0))
      {
        int[] entry = null;
        int remaining = width;

        while (remaining >= seyvvw.vgnykc(6))
        {
          entry = table[data[dataIndex]];
          dataIndex += seyvvw.vgnykc(1);
          for (int sample = seyvvw.vgnykc(0); sample < seyvvw.vgnykc(6); sample += seyvvw.vgnykc(1))
          {
            pixels[pixelIndex] = entry[sample];
            pixelIndex += seyvvw.vgnykc(1);
          }

          remaining -= seyvvw.vgnykc(6);
        }

        // Unlike the sibling routines, a leftover here always writes one pixel from the entry's
        // first element and advances each index by one, whatever the leftover count.
        if (remaining != 0)
        {
          entry = table[data[dataIndex]];
          pixels[pixelIndex] = entry[seyvvw.vgnykc(0)];
          dataIndex += seyvvw.vgnykc(1);
          pixelIndex += seyvvw.vgnykc(1);
        }

        pixelIndex += pixelPadding;
        dataIndex += dataPadding;
      }
    }

    private static void vunpch(seyqxq decoder, int[] pixels, int pixelIndex, int pixelPadding, int column, int unused, int width, int rows, byte[] data, int dataIndex, int dataPadding)
    {
      int step = decoder.pvraef;
      // Multiplying by the pixel stride turns a padding given in pixels into a byte offset.
      dataPadding *= step;

      while (rows-- > seyvvw.vgnykc(0))
      {
        int remaining = width;

        while (remaining >= seyvvw.vgnykc(8))
        {
          for (int pixel = seyvvw.vgnykc(0); pixel < seyvvw.vgnykc(8); pixel += seyvvw.vgnykc(1))
          {
            // Three bytes at fixed offsets from the current pixel's start are combined by vunpay
            // into one pixel value.
            pixels[pixelIndex] = vunpay(data[dataIndex], data[dataIndex + seyvvw.vgnykc(1)], data[dataIndex + seyvvw.vgnykc(6)]);
            pixelIndex += seyvvw.vgnykc(1);
            dataIndex += step;
          }

          remaining -= seyvvw.vgnykc(8);
        }

        // Leftover pixels past the last full group are handled one at a time, but only within the
        // vgnykc(35) bound. Otherwise dataIndex and pixelIndex both stay put before padding.
        if (remaining > seyvvw.vgnykc(0) && remaining <= seyvvw.vgnykc(35))
        {
          for (int left = remaining; left > seyvvw.vgnykc(0); left -= seyvvw.vgnykc(1))
          {
            pixels[pixelIndex] = vunpay(data[dataIndex], data[dataIndex + seyvvw.vgnykc(1)], data[dataIndex + seyvvw.vgnykc(6)]);
            pixelIndex += seyvvw.vgnykc(1);
            dataIndex += step;
          }
        }

        pixelIndex += pixelPadding;
        dataIndex += dataPadding;
      }
    }

    private static void vunpci(seyqxq decoder, int[] pixels, int pixelIndex, int pixelPadding, int column, int unused, int width, int rows, byte[] data, int dataIndex, int dataPadding)
    {
      int step = decoder.pvraef;
      dataPadding *= step;

      while (rows-- > seyvvw.vgnykc(0))
      {
        int remaining = width;

        while (remaining >= seyvvw.vgnykc(8))
        {
          for (int pixel = seyvvw.vgnykc(0); pixel < seyvvw.vgnykc(8); pixel += seyvvw.vgnykc(1))
          {
            // Like vunpch but passing a fourth byte to vunpaz, so each source pixel needs at least
            // that many bytes within the stride.
            pixels[pixelIndex] = vunpaz(data[dataIndex], data[dataIndex + seyvvw.vgnykc(1)], data[dataIndex + seyvvw.vgnykc(6)], data[dataIndex + seyvvw.vgnykc(7)]);
            dataIndex += step;
            pixelIndex += seyvvw.vgnykc(1);
          }

          remaining -= seyvvw.vgnykc(8);
        }

        if (remaining > seyvvw.vgnykc(0) && remaining <= seyvvw.vgnykc(35))
        {
          for (int left = remaining; left > seyvvw.vgnykc(0); left -= seyvvw.vgnykc(1))
          {
            pixels[pixelIndex] = vunpaz(data[dataIndex], data[dataIndex + seyvvw.vgnykc(1)], data[dataIndex + seyvvw.vgnykc(6)], data[dataIndex + seyvvw.vgnykc(7)]);
            pixelIndex += seyvvw.vgnykc(1);
            dataIndex += step;
          }
        }

        pixelIndex += pixelPadding;
        dataIndex += dataPadding;
      }
    }

    private static void vunpcj(seyqxq decoder, int[] pixels, int pixelIndex, int pixelPadding, int column, int unused, int width, int rows, byte[] data, int dataIndex, int dataPadding)
    {
      int step = decoder.pvraef;
      dataPadding *= step;

      while (rows-- > seyvvw.vgnykc(0))
      {
        column = width;
        while (column-- > seyvvw.vgnykc(0))
        {
          // The fourth byte of each pixel scales all three colour bytes before they are combined.
          // Each colour is multiplied by it, offset by vgnykc(209) and divided by vgnykc(28).
          int alpha = data[dataIndex + seyvvw.vgnykc(7)];
          int red = (data[dataIndex] * alpha + seyvvw.vgnykc(209)) / seyvvw.vgnykc(28);
          int green = (data[dataIndex + seyvvw.vgnykc(1)] * alpha + seyvvw.vgnykc(209)) / seyvvw.vgnykc(28);
          int blue = (data[dataIndex + seyvvw.vgnykc(6)] * alpha + seyvvw.vgnykc(209)) / seyvvw.vgnykc(28);

          // The scaled colours and the unchanged alpha byte are packed by the same vunpaz used in
          // vunpci.
          pixels[pixelIndex] = vunpaz(red, green, blue, alpha);
          pixelIndex += seyvvw.vgnykc(1);
          dataIndex += step;
        }

        pixelIndex += pixelPadding;
        dataIndex += dataPadding;
      }
    }
  }
}
