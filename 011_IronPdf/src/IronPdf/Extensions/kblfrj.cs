/*
 * Turns a rectangle of source bytes into ints in a destination array, with one static routine per
 * source layout, all sharing the same parameter list. Every routine runs height rows, walks width
 * items per row and writes ints at consecutive destinationIndex positions. After each row it skips
 * destinationPadding ints and a rescaled sourcePadding. The first two expand each source byte
 * through the lookup table converter.nxxcsm, while the rest read components at fixed offsets from
 * every item, advance by converter.nxxcsb bytes and hand the values, some after arithmetic, to
 * omppos. The converter is only read; indexes and counters are local copies.
 */
namespace IronPdf.Extensions
{
    internal partial class kblfrj
    {
        /// <summary>
        /// Table-driven expansion: each source byte selects one row of converter.nxxcsm, and that
        /// row supplies the ints for a group of ohbdnm(2) consecutive destination items.
        /// </summary>
        private static void ompppa(kblfrj converter, int[] destination, int destinationIndex, int destinationPadding, int count, int extra, int width, int height, byte[] source, int sourceIndex, int sourcePadding)
        {
            // Each table entry must hold at least ohbdnm(2) ints, because the full-group loop
            // reads that many from every row it picks.
            var table = converter.nxxcsm;

            // One byte covers ohbdnm(2) items, so the caller's padding is divided by the group
            // size before being added to sourceIndex at each row end; integer division drops any
            // remainder.
            sourcePadding /= kbljmm.ohbdnm(2);

            // Post-decrement runs the body exactly height times; a zero or negative height writes
            // nothing and leaves destination untouched.
            while (height-- > kbljmm.ohbdnm(0))
            {
                int[] entries;
                var remaining = width;

                // Whole groups are consumed first; remaining carries the leftover item count into
                // the tail check below.
                for (; remaining >= kbljmm.ohbdnm(2); remaining -= kbljmm.ohbdnm(2))
                {
                    // The source byte is used directly as the table index, so the table needs a
                    // row for every value a byte can take.
                    entries = table[source[sourceIndex]];
                    sourceIndex += kbljmm.ohbdnm(1);

                    for (var n = kbljmm.ohbdnm(0); n < kbljmm.ohbdnm(2); n += kbljmm.ohbdnm(1))
                    {
                        destination[destinationIndex] = entries[n];
                        destinationIndex += kbljmm.ohbdnm(1);
                    }
                }

                // A partial group still costs a whole source byte, but only the first remaining
                // entries of its table row are copied. The tail is skipped if remaining is outside
                // this range.
                if (remaining > kbljmm.ohbdnm(0) && remaining <= kbljmm.ohbdnm(6))
                {
                    entries = table[source[sourceIndex]];
                    sourceIndex += kbljmm.ohbdnm(1);

                    for (var o = kbljmm.ohbdnm(0); o < remaining; o += kbljmm.ohbdnm(1))
                    {
                        destination[destinationIndex] = entries[o];
                        destinationIndex += kbljmm.ohbdnm(1);
                    }
                }

                // Row ends move both indexes past their padding, so the next row starts at its own
                // offset rather than directly after this row's last item.
                destinationIndex += destinationPadding;

                // sourcePadding was rescaled once before the loop, so the same byte skip applies
                // to every row.
                sourceIndex += sourcePadding;
            }
        }

        /// <summary>
        /// Works like ompppa with a group of ohbdnm(5) items per source byte and a table row
        /// supplying that many ints.
        /// </summary>
        private static void ompppb(kblfrj converter, int[] destination, int destinationIndex, int destinationPadding, int count, int extra, int width, int height, byte[] source, int sourceIndex, int sourcePadding)
        {
            var table = converter.nxxcsm;

            // Padding is divided by this routine's own group size, ohbdnm(5), before use.
            sourcePadding /= kbljmm.ohbdnm(5);

            while (height-- > kbljmm.ohbdnm(0))
            {
                int[] entries;
                var remaining = width;

                for (; remaining >= kbljmm.ohbdnm(5); remaining -= kbljmm.ohbdnm(5))
                {
                    entries = table[source[sourceIndex]];
                    sourceIndex += kbljmm.ohbdnm(1);

                    for (var n = kbljmm.ohbdnm(0); n < kbljmm.ohbdnm(5); n += kbljmm.ohbdnm(1))
                    {
                        destination[destinationIndex] = entries[n];
                        destinationIndex += kbljmm.ohbdnm(1);
                    }
                }

                // Any non-zero leftover consumes one more source byte but writes only the first
                // entry of its table row, so destinationIndex advances by one no matter how many
                // items were left.
                if (remaining != 0)
                {
                    entries = table[source[sourceIndex]];
                    sourceIndex += kbljmm.ohbdnm(1);

                    destination[destinationIndex] = entries[kbljmm.ohbdnm(0)];
                    destinationIndex += kbljmm.ohbdnm(1);
                }

                destinationIndex += destinationPadding;

                sourceIndex += sourcePadding;
            }
        }

        /// <summary>
        /// Reads three components per item at offsets 0, ohbdnm(1) and ohbdnm(5) from sourceIndex
        /// and stores the omppos result as one int.
        /// </summary>
        private static void ompppc(kblfrj converter, int[] destination, int destinationIndex, int destinationPadding, int count, int extra, int width, int height, byte[] source, int sourceIndex, int sourcePadding)
        {
            int step = converter.nxxcsb;

            // sourceIndex moves by step bytes per item, so padding counted in items is multiplied
            // by step to turn it into a byte offset.
            sourcePadding *= step;

            while (height-- > kbljmm.ohbdnm(0))
            {
                var remaining = width;

                // Items are handled in blocks of ohbdnm(7), with the inner loop repeating the same
                // per-item work; the block size changes only how the loop is split, not what is
                // written.
                for (; remaining >= kbljmm.ohbdnm(7); remaining -= kbljmm.ohbdnm(7))
                {
                    for (var m = kbljmm.ohbdnm(0); m < kbljmm.ohbdnm(7); m += kbljmm.ohbdnm(1))
                    {
                        // The source must hold at least ohbdnm(5)+1 bytes past every item start
                        // that is visited, or this read goes out of range.
                        destination[destinationIndex] =
                              omppos(
                                     source[sourceIndex],
                                     source[sourceIndex + kbljmm.ohbdnm(1)],
                                     source[sourceIndex + kbljmm.ohbdnm(5)]
                                    );
                        destinationIndex += kbljmm.ohbdnm(1);
                        sourceIndex += step;
                    }
                }

                // Leftover items after the blocks are converted one by one, but only when their
                // count falls in this range; otherwise they are skipped and destinationIndex is
                // not advanced for them.
                if (remaining > kbljmm.ohbdnm(0) && remaining <= kbljmm.ohbdnm(35))
                {
                    for (var n = remaining; n > kbljmm.ohbdnm(0); n -= kbljmm.ohbdnm(1))
                    {
                        destination[destinationIndex] =
                              omppos(
                                     source[sourceIndex],
                                     source[sourceIndex + kbljmm.ohbdnm(1)],
                                     source[sourceIndex + kbljmm.ohbdnm(5)]
                                    );
                        destinationIndex += kbljmm.ohbdnm(1);
                        sourceIndex += step;
                    }
                }

                // Both padding skips are applied once per row, after the tail.
                destinationIndex += destinationPadding;

                sourceIndex += sourcePadding;
            }
        }

        /// <summary>
        /// Same block and tail structure as ompppc, but passes a fourth component read at offset
        /// ohbdnm(6) to the four-argument omppos.
        /// </summary>
        private static void ompppd(kblfrj converter, int[] destination, int destinationIndex, int destinationPadding, int count, int extra, int width, int height, byte[] source, int sourceIndex, int sourcePadding)
        {
            int step = converter.nxxcsb;

            sourcePadding *= step;

            while (height-- > kbljmm.ohbdnm(0))
            {
                var remaining = width;

                for (; remaining >= kbljmm.ohbdnm(7); remaining -= kbljmm.ohbdnm(7))
                {
                    for (var m = kbljmm.ohbdnm(0); m < kbljmm.ohbdnm(7); m += kbljmm.ohbdnm(1))
                    {
                        // Needs ohbdnm(6)+1 readable bytes from each item start, one more
                        // component than ompppc.
                        destination[destinationIndex] =
                              omppos(
                                     source[sourceIndex],
                                     source[sourceIndex + kbljmm.ohbdnm(1)],
                                     source[sourceIndex + kbljmm.ohbdnm(5)],
                                     source[sourceIndex + kbljmm.ohbdnm(6)]
                                    );
                        destinationIndex += kbljmm.ohbdnm(1);
                        sourceIndex += step;
                    }
                }

                if (remaining > kbljmm.ohbdnm(0) && remaining <= kbljmm.ohbdnm(35))
                {
                    for (var n = remaining; n > kbljmm.ohbdnm(0); n -= kbljmm.ohbdnm(1))
                    {
                        destination[destinationIndex] =
                              omppos(
                                     source[sourceIndex],
                                     source[sourceIndex + kbljmm.ohbdnm(1)],
                                     source[sourceIndex + kbljmm.ohbdnm(5)],
                                     source[sourceIndex + kbljmm.ohbdnm(6)]
                                    );
                        destinationIndex += kbljmm.ohbdnm(1);
                        sourceIndex += step;
                    }
                }

                destinationIndex += destinationPadding;

                sourceIndex += sourcePadding;
            }
        }

        /// <summary>
        /// Scales the first three components of each item by its fourth before passing all four to
        /// omppos, with no block splitting.
        /// </summary>
        private static void ompppe(kblfrj converter, int[] destination, int destinationIndex, int destinationPadding, int count, int extra, int width, int height, byte[] source, int sourceIndex, int sourcePadding)
        {
            int step = converter.nxxcsb;

            sourcePadding *= step;

            while (height-- > kbljmm.ohbdnm(0))
            {
                // The count parameter is reused as the per-row counter, so any value the caller
                // passes is overwritten here.
                count = width;

                while (count-- > kbljmm.ohbdnm(0))
                {
                    // The fourth component, at offset ohbdnm(6), is the multiplier for the other
                    // three and is passed to omppos unchanged.
                    int alpha = source[sourceIndex + kbljmm.ohbdnm(6)];

                    // Each colour byte is multiplied by alpha, has ohbdnm(265) added and is
                    // divided by ohbdnm(27) with integer truncation. An alpha of zero therefore
                    // yields ohbdnm(265)/ohbdnm(27) for every channel, whatever the colour byte.
                    int red = (source[sourceIndex] * alpha + kbljmm.ohbdnm(265)) / kbljmm.ohbdnm(27);
                    int green = (source[sourceIndex + kbljmm.ohbdnm(1)] * alpha + kbljmm.ohbdnm(265)) / kbljmm.ohbdnm(27);
                    int blue = (source[sourceIndex + kbljmm.ohbdnm(5)] * alpha + kbljmm.ohbdnm(265)) / kbljmm.ohbdnm(27);

                    destination[destinationIndex] = omppos(red, green, blue, alpha);
                    destinationIndex += kbljmm.ohbdnm(1);
                    sourceIndex += step;
                }

                destinationIndex += destinationPadding;

                sourceIndex += sourcePadding;
            }
        }

        /// <summary>
        /// Like ompppc, but first converts the bytes from sourceIndex onward through kblfqp.dmepgl
        /// and reads the three components from that result instead of from source.
        /// </summary>
        private static void ompppf(kblfrj converter, int[] destination, int destinationIndex, int destinationPadding, int count, int extra, int width, int height, byte[] source, int sourceIndex, int sourcePadding)
        {
            int step = converter.nxxcsb;

            sourcePadding *= step;

            // The conversion covers everything from sourceIndex to the end of source, so its
            // result starts at the first item.
            var samples = kblfqp.dmepgl(source, sourceIndex, source.Length - sourceIndex);
            // Because the converted data begins at sourceIndex, indexing restarts at zero and
            // sourceIndex itself is not advanced again.
            var sampleIndex = kbljmm.ohbdnm(0);

            while (height-- > kbljmm.ohbdnm(0))
            {
                count = width;

                while (count-- > kbljmm.ohbdnm(0))
                {
                    destination[destinationIndex] =
                           omppos(
                                  samples[sampleIndex],
                                  samples[sampleIndex + kbljmm.ohbdnm(1)],
                                  samples[sampleIndex + kbljmm.ohbdnm(5)]
                                 );
                    destinationIndex += kbljmm.ohbdnm(1);
                    // step and the rescaled padding are applied to sampleIndex, so both count
                    // entries of samples rather than bytes of source.
                    sampleIndex += step;
                }

                destinationIndex += destinationPadding;

                // Row padding is added to sampleIndex, not sourceIndex, and stays in the same
                // units as step.
                sampleIndex += sourcePadding;
            }
        }

        /// <summary>
        /// Four-component version of ompppf, reading the extra value at offset ohbdnm(6) of the
        /// converted samples.
        /// </summary>
        private static void ompppg(kblfrj converter, int[] destination, int destinationIndex, int destinationPadding, int count, int extra, int width, int height, byte[] source, int sourceIndex, int sourcePadding)
        {
            int step = converter.nxxcsb;

            sourcePadding *= step;

            var samples = kblfqp.dmepgl(source, sourceIndex, source.Length - sourceIndex);
            var sampleIndex = kbljmm.ohbdnm(0);

            while (height-- > kbljmm.ohbdnm(0))
            {
                count = width;

                while (count-- > kbljmm.ohbdnm(0))
                {
                    // samples must have ohbdnm(6)+1 entries past each visited sampleIndex.
                    destination[destinationIndex] =
                          omppos(
                                 samples[sampleIndex],
                                 samples[sampleIndex + kbljmm.ohbdnm(1)],
                                 samples[sampleIndex + kbljmm.ohbdnm(5)],
                                 samples[sampleIndex + kbljmm.ohbdnm(6)]
                                );
                    destinationIndex += kbljmm.ohbdnm(1);
                    sampleIndex += step;
                }

                destinationIndex += destinationPadding;

                sampleIndex += sourcePadding;
            }
        }

        /// <summary>
        /// Derives three values from four source components by complementing and multiplying, then
        /// passes them with a separately read byte to omppos.
        /// </summary>
        private static void ompppi(kblfrj converter, int[] destination, int destinationIndex, int destinationPadding, int count, int extra, int width, int height, byte[] source, int sourceIndex, int sourcePadding)
        {
            int step = converter.nxxcsb;

            sourcePadding *= step;

            while (height-- > kbljmm.ohbdnm(0))
            {
                var remaining = width;

                for (; remaining >= kbljmm.ohbdnm(7); remaining -= kbljmm.ohbdnm(7))
                {
                    for (var m = kbljmm.ohbdnm(0); m < kbljmm.ohbdnm(7); m += kbljmm.ohbdnm(1))
                    {
                        // The component at offset ohbdnm(6) is subtracted from ohbdnm(27); this
                        // complement scales all three outputs, so a component equal to ohbdnm(27)
                        // makes them all zero.
                        var inverseBlack = (short) (kbljmm.ohbdnm(27) - source[sourceIndex + kbljmm.ohbdnm(6)]);

                        // Each output is the complement of its own component times inverseBlack,
                        // divided by ohbdnm(27) with truncation. Larger component bytes therefore
                        // give smaller results.
                        var red = (short) (inverseBlack * (kbljmm.ohbdnm(27) - source[sourceIndex]) / kbljmm.ohbdnm(27));
                        var green = (short) (inverseBlack * (kbljmm.ohbdnm(27) - source[sourceIndex + kbljmm.ohbdnm(1)]) /
                                            kbljmm.ohbdnm(27));
                        var blue = (short) (inverseBlack * (kbljmm.ohbdnm(27) - source[sourceIndex + kbljmm.ohbdnm(5)]) /
                                           kbljmm.ohbdnm(27));
                        // The fourth value passed on is the raw byte at offset ohbdnm(2), not
                        // derived from the other components.
                        short alpha = source[sourceIndex + kbljmm.ohbdnm(2)];

                        destination[destinationIndex] = omppos(red, green, blue, alpha);
                        destinationIndex += kbljmm.ohbdnm(1);
                        sourceIndex += step;
                    }
                }

                // Tail handling matches ompppc: leftovers are processed only when their count is
                // in this range.
                if (remaining > kbljmm.ohbdnm(0) && remaining <= kbljmm.ohbdnm(35))
                {
                    for (var n = remaining; n > kbljmm.ohbdnm(0); n -= kbljmm.ohbdnm(1))
                    {
                        var inverseBlack = (short) (kbljmm.ohbdnm(27) - source[sourceIndex + kbljmm.ohbdnm(6)]);

                        var red = (short) (inverseBlack * (kbljmm.ohbdnm(27) - source[sourceIndex]) / kbljmm.ohbdnm(27));
                        var green = (short) (inverseBlack * (kbljmm.ohbdnm(27) - source[sourceIndex + kbljmm.ohbdnm(1)]) /
                                            kbljmm.ohbdnm(27));
                        var blue = (short) (inverseBlack * (kbljmm.ohbdnm(27) - source[sourceIndex + kbljmm.ohbdnm(5)]) /
                                           kbljmm.ohbdnm(27));
                        short alpha = source[sourceIndex + kbljmm.ohbdnm(2)];

                        destination[destinationIndex] = omppos(red, green, blue, alpha);
                        destinationIndex += kbljmm.ohbdnm(1);
                        sourceIndex += step;
                    }
                }

                destinationIndex += destinationPadding;

                sourceIndex += sourcePadding;
            }
        }

        /// <summary>
        /// Same complement arithmetic as ompppi, but omits the extra byte and calls the
        /// three-argument omppos.
        /// </summary>
        private static void ompppj(kblfrj converter, int[] destination, int destinationIndex, int destinationPadding, int count, int extra, int width, int height, byte[] source, int sourceIndex, int sourcePadding)
        {
            int step = converter.nxxcsb;

            sourcePadding *= step;

            while (height-- > kbljmm.ohbdnm(0))
            {
                var remaining = width;

                for (; remaining >= kbljmm.ohbdnm(7); remaining -= kbljmm.ohbdnm(7))
                {
                    for (var m = kbljmm.ohbdnm(0); m < kbljmm.ohbdnm(7); m += kbljmm.ohbdnm(1))
                    {
                        var inverseBlack = (short) (kbljmm.ohbdnm(27) - source[sourceIndex + kbljmm.ohbdnm(6)]);

                        var red = (short) (inverseBlack * (kbljmm.ohbdnm(27) - source[sourceIndex]) / kbljmm.ohbdnm(27));
                        var green = (short) (inverseBlack * (kbljmm.ohbdnm(27) - source[sourceIndex + kbljmm.ohbdnm(1)]) /
                                            kbljmm.ohbdnm(27));
                        var blue = (short) (inverseBlack * (kbljmm.ohbdnm(27) - source[sourceIndex + kbljmm.ohbdnm(5)]) /
                                           kbljmm.ohbdnm(27));

                        // No byte at offset ohbdnm(2) is read here, so only offsets 0, ohbdnm(1),
                        // ohbdnm(5) and ohbdnm(6) must be in range.
                        destination[destinationIndex] = omppos(red, green, blue);
                        destinationIndex += kbljmm.ohbdnm(1);
                        sourceIndex += step;
                    }
                }

                if (remaining > kbljmm.ohbdnm(0) && remaining <= kbljmm.ohbdnm(35))
                {
                    for (var n = remaining; n > kbljmm.ohbdnm(0); n -= kbljmm.ohbdnm(1))
                    {
                        var inverseBlack = (short) (kbljmm.ohbdnm(27) - source[sourceIndex + kbljmm.ohbdnm(6)]);

                        var red = (short) (inverseBlack * (kbljmm.ohbdnm(27) - source[sourceIndex]) / kbljmm.ohbdnm(27));
                        var green = (short) (inverseBlack * (kbljmm.ohbdnm(27) - source[sourceIndex + kbljmm.ohbdnm(1)]) /
                                            kbljmm.ohbdnm(27));
                        var blue = (short) (inverseBlack * (kbljmm.ohbdnm(27) - source[sourceIndex + kbljmm.ohbdnm(5)]) /
                                           kbljmm.ohbdnm(27));

                        destination[destinationIndex] = omppos(red, green, blue);
                        destinationIndex += kbljmm.ohbdnm(1);
                        sourceIndex += step;
                    }
                }

                // Padding is applied per row exactly as in the other stride-based routines.
                destinationIndex += destinationPadding;

                sourceIndex += sourcePadding;
            }
        }
    }
}
