/*
 * Assembles one row of bytes for a single color from partial writes and tracks which positions are
 * still unfilled as a list of segments. The constructor starts with one segment that covers the
 * whole width. Each matching SetLine copies source bytes only into unfilled positions, then trims,
 * splits or removes the segments it covered. ByteArray returns the row only once no segment is
 * left. Reset marks the whole row unfilled again.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class ByteArrayStorage
    {
        private readonly byte batColor;
        private readonly byte[] batArray;
        /// <summary>
        /// Unfilled ranges are half-open Start..End segments, kept sorted and non-overlapping, and
        /// the loop's early break depends on that order.
        /// </summary>
        private readonly IList innList = new ArrayList();

        internal ByteArrayStorage(byte xbatColor, int iiwidth)
        {
            batColor = xbatColor;
            batArray = new byte[iiwidth];
            innList.Add(new Segment(0, iiwidth));
        }

        internal byte Color
        {
            get { return batColor; } 
        }

        internal byte[] ByteArray()
        {
            // Returns null while any range is still unfilled, so a caller gets the row only when
            // every position has been written.
            return innList.Count != 0 ? null : batArray;
        }

        /// <summary>
        /// Does nothing unless the color matches, startingWidth equals the row width, and iiwidth
        /// plus length does not pass that width.
        /// </summary>
        internal void SetLine(byte xbatColor, int startingWidth, byte[] fromByteArray, int beforestartWidth, int iiwidth,int length)
        {
            int endingWidth = iiwidth + length;

            if (batColor == xbatColor)
            {
                int batArrayLength = batArray.Length;

                if (startingWidth != batArrayLength)
                {
                    return;
                }

                if (endingWidth > startingWidth)
                {
                    return;
                }

                if (length != 0)
                {
                    for (int i = 0; i < innList.Count; i++)
                    {
                        var coloredPdfLine = (Segment)innList[i];

                        if (coloredPdfLine.End <= iiwidth)
                        {
                            continue;
                        }

                        if (coloredPdfLine.Start >= endingWidth)
                        {
                            break;
                        }

                        // Example: with width 10, one segment 0..10, iiwidth 3 and length 4, bytes
                        // 3 to 6 are copied from fromByteArray starting at beforestartWidth, and
                        // the segment becomes 0..3 and 7..10.
                        int minColored = Math.Max(coloredPdfLine.Start, iiwidth);
                        int maxColored = Math.Min(coloredPdfLine.End, endingWidth);
                        int copyLength = maxColored - minColored;

                        Array.Copy(fromByteArray, beforestartWidth + minColored - iiwidth, batArray, minColored, copyLength);

                        if (minColored != coloredPdfLine.Start)
                        {
                            if (maxColored != coloredPdfLine.End)
                            {
                                // The new segment goes right after the current one, which keeps
                                // the list sorted. The pre-increment makes the loop skip it,
                                // because it starts at the write's end.
                                innList.Insert(++i, new Segment(maxColored, coloredPdfLine.End));
                            }

                            // Segment is a class, so this assignment changes the list entry in
                            // place.
                            coloredPdfLine.End = minColored;
                        }
                        else if (maxColored != coloredPdfLine.End)
                        {
                            coloredPdfLine.Start = maxColored;
                        }
                        else
                        {
                            // The post-decrement stops the loop from skipping the segment that
                            // shifts into this index.
                            innList.RemoveAt(i--);
                        }

                    }
                }
                else if (iiwidth == 0 && innList.Count > 0 && ((Segment)innList[0]).End == 0)
                {
                    // Trimming never leaves an empty segment, so an empty leading segment comes
                    // only from a zero width. A zero-length write at 0 clears it.
                    innList.RemoveAt(0);
                }
            }
        }

        internal void Reset()
        {
            innList.Clear();
            // Bytes already copied stay in batArray. Only the record of unfilled ranges is
            // restored.
            innList.Add(new Segment(0, batArray.Length));
        }

        private class Segment
        {
            private int start;
            private int end;

            internal Segment(int start, int end)
            {
                this.start = start;
                this.end = end;
            }

            public int Start
            {
                get { return start; }
                set { start = value; }
            }

            public int End
            {
                get { return end; }
                set { end = value; }
            }
        }
    }
}
