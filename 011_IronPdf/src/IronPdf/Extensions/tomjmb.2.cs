/*
 * Converts block-organized sample data into an int pixel array, with one method for each of three
 * block shapes. Each method walks the output in bands of rows and keeps one write index per output
 * row in the band. For every block it reads two values that the whole block shares, then calls the
 * converter's cbjbut once per pixel with that pixel's own sample and the two shared values. Within
 * a row the indices advance block by block; after a band they skip the row gap and any rows the
 * band already wrote, while sampleIndex moves by a fixed group size per block and by a scaled
 * sampleStride per band. Columns and rows left over after the full blocks take their own paths.
 */
namespace IronPdf.Extensions
{
  internal sealed partial class tomjmb
  {
    /// <summary>
    /// Fills bands of two output rows: pixelIndex walks the upper row and nextRowIndex the row
    /// below. Each block writes positions 0 and tomokh.bfpxhg(1) in both rows from one sample
    /// group, and all four writes share the same first and second values. Bands repeat while at
    /// least tomokh.bfpxhg(6) rows remain; a final remainder equal to tomokh.bfpxhg(1) is converted
    /// afterwards into the upper row only.
    /// </summary>
    private static void cbjbvn(tomjmb converter, int[] pixels, int pixelIndex, int gap, int column, int reserved, int width, int rows, byte[] samples, int sampleIndex, int sampleStride)
    {
      // The shared second values live outside the loops; each dispatch assigns them from the
      // current group's sample at offset tomokh.bfpxhg(29).
      int second = 0, tailSecond = 0, lastRowSecond = 0;
      // Integer division runs before the multiplication, so a stride that is not a multiple of
      // tomokh.bfpxhg(6) loses its remainder before it is scaled.
      sampleStride = sampleStride / tomokh.bfpxhg(6) * tomokh.bfpxhg(5);
      // Index of the first pixel in the row below, one row width plus the row gap further on; with
      // pixelIndex 0, width 8 and gap 4 it starts at 12.
      int nextRowIndex = pixelIndex + width + gap;

      // Each pass converts one band; the loop stops once fewer than tomokh.bfpxhg(6) rows remain.
      while (rows >= tomokh.bfpxhg(6))
      {
        // column counts down the pixels left in the band's rows, and each full block consumes
        // tomokh.bfpxhg(6) of them.
        column = width;
        while (column >= tomokh.bfpxhg(6))
        {
          // first is shared by every pixel of this block, so it is read once before the dispatch
          // starts.
          int first = samples[sampleIndex + tomokh.bfpxhg(2)];
          // Each pass XORs state with tomokh.bfpxhg(158), switches on the result minus 118, and
          // stores in state the value that selects the next step. The chain makes the block's four
          // conversions, reads second, advances both row indices and sampleIndex, and only case 9
          // ends it. An unmatched value restarts the chain from its initial value.
          int state = tomokh.bfpxhg(34);
          bool done = false;
          while (!done)
          {
            state ^= tomokh.bfpxhg(158);
            switch (state - 118)
            {
              case 0:
                converter.cbjbut(out pixels[pixelIndex + tomokh.bfpxhg(1)], samples[sampleIndex + tomokh.bfpxhg(1)], first, second);
                state = tomokh.bfpxhg(74);
                break;
              case 1:
                converter.cbjbut(out pixels[nextRowIndex + tomokh.bfpxhg(1)], samples[sampleIndex + tomokh.bfpxhg(7)], first, second);
                state = 10;
                break;
              case 2:
                state = 11;
                break;
              case 3:
                pixelIndex += tomokh.bfpxhg(6);
                state = 8;
                break;
              case 4:
                second = samples[sampleIndex + tomokh.bfpxhg(29)];
                state = 15;
                break;
              case 5:
                nextRowIndex += tomokh.bfpxhg(6);
                state = 14;
                break;
              case 6:
                converter.cbjbut(out pixels[pixelIndex], samples[sampleIndex], first, second);
                state = 5;
                break;
              case 7:
                // sampleIndex moves by tomokh.bfpxhg(5) to the next block's group, which holds the
                // samples read at the offsets used in this dispatch.
                sampleIndex += tomokh.bfpxhg(5);
                state = 12;
                break;
              case 8:
                converter.cbjbut(out pixels[nextRowIndex], samples[sampleIndex + tomokh.bfpxhg(6)], first, second);
                state = 4;
                break;
              case 9:
                // Only this case ends the block; column drops by one block step, and the while
                // test decides whether another full block fits.
                column -= tomokh.bfpxhg(6);
                done = true;
                break;
              default:
                state = tomokh.bfpxhg(34);
                break;
            }
          }
        }

        // A leftover count equal to tomokh.bfpxhg(1) writes one pixel in each of the two rows,
        // reading its shared values from the same group offsets that a full block uses.
        if (column == tomokh.bfpxhg(1))
        {
          int tailFirst = samples[sampleIndex + tomokh.bfpxhg(2)];
          // The tail dispatch XORs tailState with tomokh.bfpxhg(159) and switches on the result
          // directly; case 121 is its only exit and unmatched values restart it.
          int tailState = tomokh.bfpxhg(6);
          bool tailDone = false;
          while (!tailDone)
          {
            tailState ^= tomokh.bfpxhg(159);
            switch (tailState)
            {
              case 115:
                converter.cbjbut(out pixels[nextRowIndex], samples[sampleIndex + tomokh.bfpxhg(6)], tailFirst, tailSecond);
                tailState = 12;
                break;
              case 116:
                tailState = 0;
                break;
              case 117:
                nextRowIndex += tomokh.bfpxhg(1);
                tailState = tomokh.bfpxhg(74);
                break;
              case 118:
                tailSecond = samples[sampleIndex + tomokh.bfpxhg(29)];
                tailState = 3;
                break;
              case 119:
                converter.cbjbut(out pixels[pixelIndex], samples[sampleIndex], tailFirst, tailSecond);
                tailState = 7;
                break;
              case 120:
                pixelIndex += tomokh.bfpxhg(1);
                tailState = 1;
                break;
              case 121:
                tailDone = true;
                break;
              default:
                tailState = tomokh.bfpxhg(6);
                break;
            }
          }
          // The tail still consumes a whole sample group, the same size a full block uses.
          sampleIndex += tomokh.bfpxhg(5);
        }

        // pixelIndex has already crossed the row width inside the column loop; adding
        // tomokh.bfpxhg(6) gaps and one row width steps past the row that nextRowIndex filled, so
        // both indices land on the next band.
        pixelIndex += gap * tomokh.bfpxhg(6) + width;
        nextRowIndex += gap * tomokh.bfpxhg(6) + width;
        // The row's groups were consumed inside the loop, so only the scaled sampleStride is added
        // here.
        sampleIndex += sampleStride;
        rows -= tomokh.bfpxhg(6);
      }

      // After the bands, more output is written only when exactly tomokh.bfpxhg(1) row remains;
      // zero or any other remainder returns with nothing more written.
      if (rows != tomokh.bfpxhg(1)) return;

      // Final single row: full blocks write only the upper row, at offsets 0 and tomokh.bfpxhg(1),
      // but still consume a full sample group per block.
      for (column = width; column >= tomokh.bfpxhg(6); column -= tomokh.bfpxhg(6))
      {
        int lastFirst = samples[sampleIndex + tomokh.bfpxhg(2)];
        // Same dispatch style, using XOR constant tomokh.bfpxhg(155); case 120 is the exit, and
        // unmatched values restart from tomokh.bfpxhg(35).
        int lastState = tomokh.bfpxhg(35);
        bool lastDone = false;
        while (!lastDone)
        {
          lastState ^= tomokh.bfpxhg(155);
          switch (lastState)
          {
            case 120:
              lastDone = true;
              break;
            case 113:
              nextRowIndex += tomokh.bfpxhg(6);
              lastState = 3;
              break;
            case 114:
              pixelIndex += tomokh.bfpxhg(6);
              lastState = 1;
              break;
            case 115:
              sampleIndex += tomokh.bfpxhg(5);
              lastState = 8;
              break;
            case 116:
              converter.cbjbut(out pixels[pixelIndex], samples[sampleIndex], lastFirst, lastRowSecond);
              lastState = 6;
              break;
            case 117:
              lastState = 5;
              break;
            case 118:
              converter.cbjbut(out pixels[pixelIndex + tomokh.bfpxhg(1)], samples[sampleIndex + tomokh.bfpxhg(1)], lastFirst, lastRowSecond);
              lastState = 2;
              break;
            case 119:
              lastRowSecond = samples[sampleIndex + tomokh.bfpxhg(29)];
              lastState = 4;
              break;
            default:
              lastState = tomokh.bfpxhg(35);
              break;
          }
        }
      }

      // A last partial block in the final row writes a single pixel. Its shared values are read
      // inline, and no index moves afterwards because the method ends here.
      if (column == tomokh.bfpxhg(1))
      {
        int finalFirst = samples[sampleIndex + tomokh.bfpxhg(2)];
        int finalSecond = samples[sampleIndex + tomokh.bfpxhg(29)];
        converter.cbjbut(out pixels[pixelIndex], samples[sampleIndex], finalFirst, finalSecond);
      }
    }

    /// <summary>
    /// Expands samples where blocks pair pixels horizontally only, one output row per sample row.
    /// rows must be nonzero on entry because the outer loop is a do-while that tests after
    /// decrementing. The pair count is tested before each pair, so a width of one converts only
    /// the odd last pixel.
    /// </summary>
    private static void cbjbvo(tomjmb converter, int[] pixels, int pixelIndex, int gap, int pairs, int reserved, int width, int rows, byte[] samples, int sampleIndex, int sampleStride)
    {
      int second = 0, tailSecond = 0;
      // Here the multiplication runs before the division, so the product sampleStride *
      // tomokh.bfpxhg(2) must fit in an int.
      sampleStride = sampleStride * tomokh.bfpxhg(2) / tomokh.bfpxhg(6);

      do
      {
        // pairs is reset for each row to width shifted right by tomokh.bfpxhg(1); the bit shifted
        // out is handled by the tail below.
        pairs = width >> tomokh.bfpxhg(1);
        bool morePairs = pairs > 0;
        // Each pass reads first for the next pair and runs the nested dispatch; the loop repeats
        // only when case 124 sets morePairs.
        while (morePairs)
        {
          int first = samples[sampleIndex + tomokh.bfpxhg(6)];
          // Two-level dispatch: state is XORed with tomokh.bfpxhg(157) to reach case -108, which
          // switches on step. When a step sets advance, step is XORed with tomokh.bfpxhg(161) and
          // state is reset, so each pass performs one step. An unknown step sets state to -32, and
          // an unknown state resets it to tomoga.jnpnis(82).
          int step = tomokh.bfpxhg(73);
          int state = -25;
          morePairs = false;
          bool done = false;
          while (!done)
          {
            state ^= tomokh.bfpxhg(157);
            bool advance = false;
            switch (state)
            {
              case -110:
                step = tomokh.bfpxhg(73);
                state = -25;
                break;
              case -109:
                state = -31;
                break;
              case -108:
                switch (step)
                {
                  case 117:
                    pixelIndex += tomokh.bfpxhg(6);
                    step = tomokh.bfpxhg(0);
                    advance = true;
                    break;
                  case 118:
                    sampleIndex += tomokh.bfpxhg(2);
                    step = 15;
                    advance = true;
                    break;
                  case 119:
                    converter.cbjbut(out pixels[pixelIndex + tomokh.bfpxhg(1)], samples[sampleIndex + tomokh.bfpxhg(1)], first, second);
                    step = 3;
                    advance = true;
                    break;
                  case 120:
                    step = 14;
                    advance = true;
                    break;
                  case 121:
                    // When pairs reaches zero the dispatch ends without setting morePairs, so the
                    // row's pairs are finished and the odd-width check runs next.
                    if ((pairs = pairs - tomokh.bfpxhg(1)) == 0)
                    {
                      done = true;
                    }
                    else
                    {
                      step = 10;
                      advance = true;
                    }
                    break;
                  case 122:
                    second = samples[sampleIndex + tomokh.bfpxhg(7)];
                    step = 13;
                    advance = true;
                    break;
                  case 123:
                    converter.cbjbut(out pixels[pixelIndex], samples[sampleIndex], first, second);
                    step = 1;
                    advance = true;
                    break;
                  case 124:
                    // Another pair remains, so the dispatch exits with morePairs set and the outer
                    // loop reads a fresh first value for that pair.
                    morePairs = true;
                    done = true;
                    break;
                  default:
                    state = -32;
                    break;
                }
                break;
              case -107:
                advance = true;
                break;
              default:
                state = tomoga.jnpnis(82);
                break;
            }
            if (advance)
            {
              step ^= tomokh.bfpxhg(161);
              state = tomoga.jnpnis(82);
            }
          }
        }

        // When width has the tomokh.bfpxhg(1) bit set, one pixel remains after the pairs; it uses
        // its own group's shared values and then consumes that group.
        if ((width & tomokh.bfpxhg(1)) != 0)
        {
          int tailFirst = samples[sampleIndex + tomokh.bfpxhg(6)];
          // The tail dispatch XORs with tomokh.bfpxhg(160); case 118 is its only exit.
          int tailState = tomokh.bfpxhg(35);
          bool tailDone = false;
          while (!tailDone)
          {
            tailState ^= tomokh.bfpxhg(160);
            switch (tailState)
            {
              case 114:
                tailSecond = samples[sampleIndex + tomokh.bfpxhg(7)];
                tailState = tomokh.bfpxhg(5);
                break;
              case 115:
                converter.cbjbut(out pixels[pixelIndex], samples[sampleIndex], tailFirst, tailSecond);
                tailState = 0;
                break;
              case 116:
                tailState = 1;
                break;
              case 117:
                pixelIndex += tomokh.bfpxhg(1);
                tailState = 3;
                break;
              case 118:
                tailDone = true;
                break;
              default:
                tailState = tomokh.bfpxhg(35);
                break;
            }
          }
          sampleIndex += tomokh.bfpxhg(2);
        }

        // pixelIndex already sits at the end of the row and each sample row yields one output row,
        // so only the gap is skipped.
        pixelIndex += gap;
        sampleIndex += sampleStride;
      } while ((rows = rows - tomokh.bfpxhg(1)) != 0);
    }

    /// <summary>
    /// Handles blocks that span four output rows, with pixelIndex, row1Index, row2Index and
    /// row3Index each one row width plus gap below the previous, and four column positions per
    /// block. A fast path converts full blocks without clipping; every other case runs an
    /// edge-aware loop that writes only the pixels inside the remaining rows and columns.
    /// </summary>
    private static void cbjbvp(tomjmb converter, int[] pixels, int pixelIndex, int gap, int column, int reserved, int width, int rows, byte[] samples, int sampleIndex, int sampleStride)
    {
      int row2Index = 0, row3Index = 0, blockStep = 0, second = 0;
      // With pixelIndex 0, width 16 and gap 0, row1Index is 16, and setup then gives row2Index 32
      // and row3Index 48.
      int row1Index = pixelIndex + width + gap;

      // Setup dispatch: XOR with tomokh.bfpxhg(157), then switch on the result plus 111. It scales
      // sampleStride and computes blockStep and the lower row indices. It ends in case 1 when rows
      // shares no bits with tomokh.bfpxhg(7), or in case 6, which marks the height as irregular.
      int setupState = tomoga.jnpnis(82);
      bool irregular = false;
      bool ready = false;
      while (!ready)
      {
        setupState ^= tomokh.bfpxhg(157);
        switch (setupState + 111)
        {
          case 0:
            // The multiplication runs before the division, so the product must fit in an int.
            sampleStride = sampleStride * tomokh.bfpxhg(77) / tomokh.bfpxhg(2);
            setupState = -32;
            break;
          case 1:
            if ((rows & tomokh.bfpxhg(7)) == 0)
              ready = true;
            else
              setupState = -27;
            break;
          case 2:
            // blockStep is tomokh.bfpxhg(7) row widths plus tomokh.bfpxhg(2) gaps and is added to
            // every row index after a band; each index has already crossed its own row width in
            // the column loop.
            blockStep = tomokh.bfpxhg(7) * width + tomokh.bfpxhg(2) * gap;
            setupState = -29;
            break;
          case 3:
            row2Index = row1Index + width + gap;
            setupState = -25;
            break;
          case 4:
            row3Index = row2Index + width + gap;
            setupState = tomoga.jnpnis(84);
            break;
          case 5:
            setupState = -28;
            break;
          case 6:
            irregular = true;
            ready = true;
            break;
          default:
            setupState = tomoga.jnpnis(82);
            break;
        }
      }

      // The fast path runs only when setup did not mark the height as irregular and width shares
      // no bits with tomokh.bfpxhg(7); every other case goes to the edge-aware loop below.
      if (!irregular && (width & tomokh.bfpxhg(7)) == 0)
      {
        // Each pass converts one band, and rows drops by tomokh.bfpxhg(2).
        for (; rows >= tomokh.bfpxhg(2); rows -= tomokh.bfpxhg(2))
        {
          // column counts blocks here, not pixels: width shifted right by tomokh.bfpxhg(6).
          column = width >> tomokh.bfpxhg(6);
          bool moreBlocks;
          do
          {
            int first = samples[sampleIndex + tomokh.bfpxhg(37)];
            // The block dispatch XORs with tomokh.bfpxhg(153) and makes sixteen conversions, four
            // on each row index at offsets 0, tomokh.bfpxhg(1), tomokh.bfpxhg(6) and
            // tomokh.bfpxhg(7), then advances all indices. Case -106 ends the row when the block
            // count reaches zero, and case -87 restarts the dispatch for the next block.
            int blockState = tomoga.jnpnis(70);
            moreBlocks = false;
            bool blockDone = false;
            while (!blockDone)
            {
              blockState ^= tomokh.bfpxhg(153);
              switch (blockState)
              {
                case -111:
                  converter.cbjbut(out pixels[pixelIndex + tomokh.bfpxhg(6)], samples[sampleIndex + tomokh.bfpxhg(6)], first, second);
                  blockState = -3;
                  break;
                case -110:
                  row2Index += tomokh.bfpxhg(2);
                  blockState = -16;
                  break;
                case -109:
                  converter.cbjbut(out pixels[pixelIndex + tomokh.bfpxhg(7)], samples[sampleIndex + tomokh.bfpxhg(7)], first, second);
                  blockState = -11;
                  break;
                case -108:
                  converter.cbjbut(out pixels[row1Index + tomokh.bfpxhg(7)], samples[sampleIndex + tomokh.bfpxhg(35)], first, second);
                  blockState = -51;
                  break;
                case -107:
                  pixelIndex += tomokh.bfpxhg(2);
                  blockState = -10;
                  break;
                case -106:
                  if ((column = column - tomokh.bfpxhg(1)) == 0)
                    blockDone = true;
                  else
                    blockState = -57;
                  break;
                case -105:
                  converter.cbjbut(out pixels[row2Index + tomokh.bfpxhg(7)], samples[sampleIndex + tomokh.bfpxhg(4)], first, second);
                  blockState = -58;
                  break;
                case -104:
                  row1Index += tomokh.bfpxhg(2);
                  blockState = -4;
                  break;
                case -103:
                  converter.cbjbut(out pixels[row3Index + tomokh.bfpxhg(7)], samples[sampleIndex + tomokh.bfpxhg(44)], first, second);
                  blockState = -5;
                  break;
                case -102:
                  blockState = -12;
                  break;
                case -101:
                  converter.cbjbut(out pixels[row1Index], samples[sampleIndex + tomokh.bfpxhg(2)], first, second);
                  blockState = -15;
                  break;
                case -100:
                  second = samples[sampleIndex + tomokh.bfpxhg(76)];
                  blockState = tomlgz.fpqmxk(102);
                  break;
                case -99:
                  converter.cbjbut(out pixels[row2Index + tomokh.bfpxhg(6)], samples[sampleIndex + tomokh.bfpxhg(17)], first, second);
                  blockState = -7;
                  break;
                case -98:
                  row3Index += tomokh.bfpxhg(2);
                  blockState = -49;
                  break;
                case -97:
                  converter.cbjbut(out pixels[row1Index + tomokh.bfpxhg(1)], samples[sampleIndex + tomokh.bfpxhg(29)], first, second);
                  blockState = -50;
                  break;
                case -96:
                  converter.cbjbut(out pixels[row1Index + tomokh.bfpxhg(6)], samples[sampleIndex + tomokh.bfpxhg(5)], first, second);
                  blockState = -6;
                  break;
                case -95:
                  sampleIndex += tomokh.bfpxhg(77);
                  blockState = -8;
                  break;
                case -94:
                  converter.cbjbut(out pixels[row3Index + tomokh.bfpxhg(1)], samples[sampleIndex + tomokh.bfpxhg(74)], first, second);
                  blockState = -54;
                  break;
                case -93:
                  converter.cbjbut(out pixels[row2Index], samples[sampleIndex + tomokh.bfpxhg(8)], first, second);
                  blockState = -55;
                  break;
                case -92:
                  converter.cbjbut(out pixels[row3Index + tomokh.bfpxhg(6)], samples[sampleIndex + tomokh.bfpxhg(75)], first, second);
                  blockState = -9;
                  break;
                case -91:
                  converter.cbjbut(out pixels[pixelIndex + tomokh.bfpxhg(1)], samples[sampleIndex + tomokh.bfpxhg(1)], first, second);
                  blockState = -1;
                  break;
                case -90:
                  converter.cbjbut(out pixels[pixelIndex], samples[sampleIndex], first, second);
                  blockState = -53;
                  break;
                case -89:
                  converter.cbjbut(out pixels[row2Index + tomokh.bfpxhg(1)], samples[sampleIndex + tomokh.bfpxhg(34)], first, second);
                  blockState = -13;
                  break;
                case -88:
                  converter.cbjbut(out pixels[row3Index], samples[sampleIndex + tomokh.bfpxhg(73)], first, second);
                  blockState = -52;
                  break;
                case -87:
                  moreBlocks = true;
                  blockDone = true;
                  break;
                default:
                  blockState = tomoga.jnpnis(70);
                  break;
              }
            }
          } while (moreBlocks);

          // After a band's last block, pixelIndex skips the lower rows; the row dispatch below
          // (XOR tomokh.bfpxhg(156), exit at 121) adds the same blockStep to the other three
          // indices and adds sampleStride.
          pixelIndex += blockStep;
          int rowState = tomokh.bfpxhg(29);
          bool rowDone = false;
          while (!rowDone)
          {
            rowState ^= tomokh.bfpxhg(156);
            switch (rowState)
            {
              case 121:
                rowDone = true;
                break;
              case 116:
                row1Index += blockStep;
                rowState = 9;
                break;
              case 117:
                rowState = tomokh.bfpxhg(2);
                break;
              case 118:
                row3Index += blockStep;
                rowState = 6;
                break;
              case 119:
                sampleIndex += sampleStride;
                rowState = 8;
                break;
              case 120:
                row2Index += blockStep;
                rowState = 7;
                break;
              default:
                rowState = tomokh.bfpxhg(29);
                break;
            }
          }
        }
        // Returning here keeps the edge-aware loop from running after the fast path.
        return;
      }

      // Each pass handles one band, and each inner step writes one block clipped to the remaining
      // row and column counts.
      while (rows > tomokh.bfpxhg(0))
      {
        column = width;
        while (column > tomokh.bfpxhg(0))
        {
          // Both shared values are read up front because every clipped write below uses them.
          int edgeFirst = samples[sampleIndex + tomokh.bfpxhg(37)];
          int edgeSecond = samples[sampleIndex + tomokh.bfpxhg(76)];
          // These flags emulate switch fall-through: a branch that runs sets its flag, which
          // forces every later branch in the same cascade to run as well.
          bool rowFallThrough = tomokh.bfpxhg(0) != 0;
          bool columnFallThrough = tomokh.bfpxhg(0) != 0;

          // Counts below tomokh.bfpxhg(1) or above tomokh.bfpxhg(7) start at the offset
          // tomokh.bfpxhg(7) writes. A count equal to tomokh.bfpxhg(7) starts at offset
          // tomokh.bfpxhg(6), one equal to tomokh.bfpxhg(6) at offset tomokh.bfpxhg(1), and one
          // equal to tomokh.bfpxhg(1) at offset 0, so columns past the edge are skipped.
          if (column < tomokh.bfpxhg(1) || column > tomokh.bfpxhg(7))
          {
            rowFallThrough = tomokh.bfpxhg(0) != 0;
            // Rows cascade the same way within each column group: out-of-range counts start at
            // row3Index, a count equal to tomokh.bfpxhg(7) at row2Index, tomokh.bfpxhg(6) at
            // row1Index, and tomokh.bfpxhg(1) writes pixelIndex only.
            if (rows < tomokh.bfpxhg(1) || rows > tomokh.bfpxhg(7))
            {
              converter.cbjbut(out pixels[row3Index + tomokh.bfpxhg(7)], samples[sampleIndex + tomokh.bfpxhg(44)], edgeFirst, edgeSecond);
              rowFallThrough = tomokh.bfpxhg(1) != 0;
            }
            // The non-short-circuit | still evaluates the comparison when the flag is already set,
            // but gives the same result as ||.
            if (rows == tomokh.bfpxhg(7) | rowFallThrough)
            {
              converter.cbjbut(out pixels[row2Index + tomokh.bfpxhg(7)], samples[sampleIndex + tomokh.bfpxhg(4)], edgeFirst, edgeSecond);
              rowFallThrough = tomokh.bfpxhg(1) != 0;
            }
            if (rows == tomokh.bfpxhg(6) | rowFallThrough)
            {
              converter.cbjbut(out pixels[row1Index + tomokh.bfpxhg(7)], samples[sampleIndex + tomokh.bfpxhg(35)], edgeFirst, edgeSecond);
              rowFallThrough = tomokh.bfpxhg(1) != 0;
            }
            if (rows == tomokh.bfpxhg(1) | rowFallThrough)
            {
              converter.cbjbut(out pixels[pixelIndex + tomokh.bfpxhg(7)], samples[sampleIndex + tomokh.bfpxhg(7)], edgeFirst, edgeSecond);
            }
            // Setting this after the group makes every following column group run whatever its own
            // test says.
            columnFallThrough = tomokh.bfpxhg(1) != 0;
          }

          if (column == tomokh.bfpxhg(7) | columnFallThrough)
          {
            rowFallThrough = tomokh.bfpxhg(0) != 0;
            if (rows < tomokh.bfpxhg(1) || rows > tomokh.bfpxhg(7))
            {
              converter.cbjbut(out pixels[row3Index + tomokh.bfpxhg(6)], samples[sampleIndex + tomokh.bfpxhg(75)], edgeFirst, edgeSecond);
              rowFallThrough = tomokh.bfpxhg(1) != 0;
            }
            if (rows == tomokh.bfpxhg(7) | rowFallThrough)
            {
              converter.cbjbut(out pixels[row2Index + tomokh.bfpxhg(6)], samples[sampleIndex + tomokh.bfpxhg(17)], edgeFirst, edgeSecond);
              rowFallThrough = tomokh.bfpxhg(1) != 0;
            }
            if (rows == tomokh.bfpxhg(6) | rowFallThrough)
            {
              converter.cbjbut(out pixels[row1Index + tomokh.bfpxhg(6)], samples[sampleIndex + tomokh.bfpxhg(5)], edgeFirst, edgeSecond);
              rowFallThrough = tomokh.bfpxhg(1) != 0;
            }
            if (rows == tomokh.bfpxhg(1) | rowFallThrough)
            {
              converter.cbjbut(out pixels[pixelIndex + tomokh.bfpxhg(6)], samples[sampleIndex + tomokh.bfpxhg(6)], edgeFirst, edgeSecond);
            }
            columnFallThrough = tomokh.bfpxhg(1) != 0;
          }

          if (column == tomokh.bfpxhg(6) | columnFallThrough)
          {
            rowFallThrough = tomokh.bfpxhg(0) != 0;
            if (rows < tomokh.bfpxhg(1) || rows > tomokh.bfpxhg(7))
            {
              converter.cbjbut(out pixels[row3Index + tomokh.bfpxhg(1)], samples[sampleIndex + tomokh.bfpxhg(74)], edgeFirst, edgeSecond);
              rowFallThrough = tomokh.bfpxhg(1) != 0;
            }
            if (rows == tomokh.bfpxhg(7) | rowFallThrough)
            {
              converter.cbjbut(out pixels[row2Index + tomokh.bfpxhg(1)], samples[sampleIndex + tomokh.bfpxhg(34)], edgeFirst, edgeSecond);
              rowFallThrough = tomokh.bfpxhg(1) != 0;
            }
            if (rows == tomokh.bfpxhg(6) | rowFallThrough)
            {
              converter.cbjbut(out pixels[row1Index + tomokh.bfpxhg(1)], samples[sampleIndex + tomokh.bfpxhg(29)], edgeFirst, edgeSecond);
              rowFallThrough = tomokh.bfpxhg(1) != 0;
            }
            if (rows == tomokh.bfpxhg(1) | rowFallThrough)
            {
              converter.cbjbut(out pixels[pixelIndex + tomokh.bfpxhg(1)], samples[sampleIndex + tomokh.bfpxhg(1)], edgeFirst, edgeSecond);
            }
            columnFallThrough = tomokh.bfpxhg(1) != 0;
          }

          if (column == tomokh.bfpxhg(1) | columnFallThrough)
          {
            rowFallThrough = tomokh.bfpxhg(0) != 0;
            if (rows < tomokh.bfpxhg(1) || rows > tomokh.bfpxhg(7))
            {
              converter.cbjbut(out pixels[row3Index], samples[sampleIndex + tomokh.bfpxhg(73)], edgeFirst, edgeSecond);
              rowFallThrough = tomokh.bfpxhg(1) != 0;
            }
            if (rows == tomokh.bfpxhg(7) | rowFallThrough)
            {
              converter.cbjbut(out pixels[row2Index], samples[sampleIndex + tomokh.bfpxhg(8)], edgeFirst, edgeSecond);
              rowFallThrough = tomokh.bfpxhg(1) != 0;
            }
            if (rows == tomokh.bfpxhg(6) | rowFallThrough)
            {
              converter.cbjbut(out pixels[row1Index], samples[sampleIndex + tomokh.bfpxhg(2)], edgeFirst, edgeSecond);
              rowFallThrough = tomokh.bfpxhg(1) != 0;
            }
            if (rows == tomokh.bfpxhg(1) | rowFallThrough)
            {
              converter.cbjbut(out pixels[pixelIndex], samples[sampleIndex], edgeFirst, edgeSecond);
            }
          }

          // A remaining count below a full block step moves every index by only that count and
          // zeroes column, ending the row; otherwise all indices step by tomokh.bfpxhg(2).
          if (column < tomokh.bfpxhg(2))
          {
            pixelIndex += column;
            row1Index += column;
            row2Index += column;
            row3Index += column;
            column = tomokh.bfpxhg(0);
          }
          else
          {
            pixelIndex += tomokh.bfpxhg(2);
            row1Index += tomokh.bfpxhg(2);
            row2Index += tomokh.bfpxhg(2);
            row3Index += tomokh.bfpxhg(2);
            column -= tomokh.bfpxhg(2);
          }
          // Each block consumes a whole sample group, whether or not it was clipped.
          sampleIndex += tomokh.bfpxhg(77);
        }

        // When the remaining rows fit within this band the loop ends here, before rows is reduced
        // and before the indices move past the last band.
        if (rows <= tomokh.bfpxhg(2)) break;
        rows -= tomokh.bfpxhg(2);
        // Same band advance as the fast path: blockStep for each row index and sampleStride for
        // the samples.
        pixelIndex += blockStep;
        row1Index += blockStep;
        row2Index += blockStep;
        row3Index += blockStep;
        sampleIndex += sampleStride;
      }
    }
  }
}
