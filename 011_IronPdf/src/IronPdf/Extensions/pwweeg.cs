using System;
using System.Collections;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Provides text wrapping functionality for drawing strings
    /// into a formatting rectangle.
    /// </summary>
    internal class pwweeg : pwwdub
    {
        /// <summary>
        /// Line fragments laid out so far.
        /// </summary>
        private readonly ArrayList fragments;

        /// <summary>
        /// Grid value taken from the formatter.
        /// </summary>
        private readonly int gridResolution;

        /// <summary>
        /// Skipped line fragments.
        /// </summary>
        private readonly ArrayList skippedFragments;

        /// <summary>
        /// Array containing the y coordinate of each line in the grid.
        /// </summary>
        protected float[] lineTops;

        /// <summary>
        /// Formatter to be wrapped on.
        /// </summary>
        protected pwwduj formatter;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="format">Formatter to be wrapped on.</param>
        /// <param name="start">Start coordinate.</param>
        /// <param name="end">End coordinate.</param>
        /// <param name="height">Height of the area.</param>
        internal pwweeg(pwwduj format,
                        float start, float end, float height)
            : base(start, height, end, height)
        {
            formatter = format;
            format.qrcgtl();
            nutesb(format);
            gridResolution = format.rnicug;
            lineTops = (format.qrcgti(start, (end - start)));
            rnicun = lineTops[pwweyq.fcnweh(0)];
            rnicuo = lineTops[lineTops.Length - pwweyq.fcnweh(1)];
            skippedFragments = new ArrayList();
            fragments = new ArrayList();
            ResetFragments();
        }

        /// <summary>
        /// Lays out the fragments of the formatter's rows and adds them
        /// to the fragment list.
        /// </summary>
        private void ResetFragments()
        {
            int firstLine = NextLineIndex;
            int line = pwweyq.fcnweh(0);
            int groupIndex = pwweyq.fcnweh(0);
            int skipLimit = formatter.rnicum + pwweyq.fcnweh(1);
            bool advanceGroup;
            ArrayList added = new ArrayList();
            int lineCount = formatter.rnicup + pwweyq.fcnweh(1);
            float[] bottoms = new float[lineCount];
            int i;
            for (i = pwweyq.fcnweh(0); i < lineCount; i += pwweyq.fcnweh(1))
            {
                bottoms[i] = rnicum;
            }
            IEnumerator rows = formatter.yjq();
            try
            {
                while (rows.MoveNext())
                {
                    pwwdue row = (pwwdue)rows.Current;
                    advanceGroup = pwweyq.fcnweh(0) != 0;
                    if (!row.rshtbr())
                    {
                        for (i = pwweyq.fcnweh(0); i < row.bufedb; i += pwweyq.fcnweh(1))
                        {
                            pwwdsp source = (pwwdsp)row.yje(i);
                            pwwebg fragment;
                            if (source != null)
                            {
                                fragment = new pwwebg(source, line + firstLine, lineTops[i],
                                              lineTops[i + source.dexpwt], bottoms[line],
                                              LineHeight, Padding);
                                if (line < skipLimit)
                                {
                                    fragment.fnumre();
                                    skippedFragments.Add(fragment);
                                    if (!formatter.rnicuj)
                                    {
                                        continue;
                                    }
                                }
                                try
                                {
                                    if ((bottoms[line] - fragment.gpdvht - Padding) < bottoms[line + fragment.btypsh])
                                    {
                                        bottoms[line + fragment.btypsh] =
                                            (bottoms[line] - fragment.gpdvht - Padding);
                                    }
                                }
                                catch (IndexOutOfRangeException)
                                {
                                    if ((bottoms[line] - fragment.gpdvht) < bottoms[lineCount - pwweyq.fcnweh(1)])
                                    {
                                        bottoms[lineCount - pwweyq.fcnweh(1)] = (bottoms[line] - fragment.gpdvht);
                                    }
                                }
                                fragment.btypsf = groupIndex;
                                advanceGroup |= source.dexpwt;
                                added.Add(fragment);
                            }
                        }
                    }
                    else
                    {
                        if (line < (lineCount - pwweyq.fcnweh(1)) && (bottoms[line + pwweyq.fcnweh(1)] > bottoms[line]))
                        {
                            bottoms[line + pwweyq.fcnweh(1)] = bottoms[line];
                        }
                    }
                    line += pwweyq.fcnweh(1);
                    if (!advanceGroup) continue;
                    groupIndex += pwweyq.fcnweh(1);
                }
            }
            finally
            {
                IDisposable disposable = rows as IDisposable;
                if (disposable != null) disposable.Dispose();
            }
            int total = added.Count;
            for (int index = pwweyq.fcnweh(0); index < total; index++)
            {
                pwwebg fragment = (pwwebg)added[index];
                try
                {
                    fragment.rnicum = bottoms[fragment.btypsg - firstLine + fragment.btypsh];
                }
                catch (IndexOutOfRangeException)
                {
                    fragment.rnicum = bottoms[lineCount - pwweyq.fcnweh(1)];
                }
            }
            fragments.AddRange(added);
            rnicum = bottoms[lineCount - pwweyq.fcnweh(1)];
        }

        /// <summary>
        /// Indicates whether or not there are any skipped fragments.
        /// </summary>
        /// <returns></returns>
        internal bool HasSkippedFragments()
        {
            return (skippedFragments.Count > pwweyq.fcnweh(0));
        }

        /// <summary>
        /// Lays out the remaining fragments and releases the formatter.
        /// </summary>
        internal void Release()
        {
            formatter.qrcgtl();
            ResetFragments();
            formatter.qrcgtm();
        }

        internal float Padding
        {
            get
            {
                return formatter.rnicuf;
            }
        }

        /// <summary>
        /// Access the array of fragments laid out so far.
        /// </summary>
        internal ArrayList Fragments
        {
            get
            {
                return fragments;
            }
        }

        /// <summary>
        /// Access the height of each line in the grid
        /// </summary>
        internal float LineHeight
        {
            get
            {
                return formatter.rnicug;
            }
        }

        /// <summary>
        /// Access the grid value taken from the formatter.
        /// </summary>
        internal int GridResolution
        {
            get
            {
                return gridResolution;
            }
        }

        /// <summary>
        /// Access the skipped line fragments
        /// </summary>
        internal ArrayList SkippedFragments
        {
            get
            {
                return skippedFragments;
            }
        }

        /// <summary>
        /// Gets the line index following the last laid out fragment,
        /// or 0 when there are no fragments.
        /// </summary>
        internal int NextLineIndex
        {
            get
            {
                if (fragments.Count != pwweyq.fcnweh(0))
                {
                    return ((pwwebg)fragments[fragments.Count - pwweyq.fcnweh(1)]).btypsg + pwweyq.fcnweh(1);
                }
                return pwweyq.fcnweh(0);
            }
        }

        /// <summary>
        /// Indicates whether or not text outside the bounding box is clipped
        /// horizontally.
        /// </summary>
        /// <returns>True if horizontal text is clipped, False otherwise.</returns>
        public bool ClipsHorizontally()
        {
            return formatter.rnicug;
        }

        /// <summary>
        /// Indicates whether or not text below the bounding box is truncated.
        /// </summary>
        /// <returns>True if vertical text is truncated, False otherwise.</returns>
        public bool TruncatesVertically()
        {
            return formatter.rnicuk;
        }

        public float LineSpacing { get { return formatter.rnicuj; } }

        public override int yxttng
        {
            get
            {
                return pwweyq.fcnweh(85);
            }
        }
    }
}
