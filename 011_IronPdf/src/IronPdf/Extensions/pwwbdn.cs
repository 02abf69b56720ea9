/*
 * Converts packed source samples into int destination values through lookup tables. BuildGreyMap
 * and BuildPaletteMap each allocate a jagged table, plbkho and plbkhn respectively, with a fixed
 * number of rows. They fill each row by feeding bit fields of its index to bbarwg or bbarwh, with
 * the field layout chosen by the sample width in plbkhb. The static Put methods share one
 * signature and walk a rectangle row by row: they read source bytes, look up the matching table
 * row, write its entries into destination, and add the two skews at each row end. A Build method
 * must run before the Put methods that read its table, since they read the field directly and a
 * null table throws. ConvertColormap and ConvertToPackedColor work on the colormap arrays and on
 * plbkhp, apart from the tables.
 */
namespace IronPdf.Extensions
{
    internal partial class pwwbdn
    {
        /// <summary>
        /// Shifts every colormap entry in plbkhg, plbkhh and plbkhi right in place by the fcnweh(7)
        /// constant, walking from the highest index down to fcnweh(0). The work is not idempotent:
        /// a second call shifts the entries again.
        /// </summary>
        private void ConvertColormap()
        {
            // The start index is derived from plbkhb masked by fcnweh(93); each of the three
            // arrays must be longer than it, or the first write throws IndexOutOfRangeException.
            int index = (pwweyq.fcnweh(1) << (this.plbkhb & pwweyq.fcnweh(93))) - pwweyq.fcnweh(1);
            while (index >= pwweyq.fcnweh(0))
            {
                // The ushort cast keeps the shifted value in the array's element type, and all
                // three channels take the same shift so they stay on one scale.
                this.plbkhg[index] = (ushort)(this.plbkhg[index] >> pwweyq.fcnweh(7));
                this.plbkhh[index] = (ushort)(this.plbkhh[index] >> pwweyq.fcnweh(7));
                this.plbkhi[index] = (ushort)(this.plbkhi[index] >> pwweyq.fcnweh(7));
                index -= pwweyq.fcnweh(1);
            }
        }

        /// <summary>
        /// Fills plbkho with rows of count entries, where count is fcnweh(7) divided by plbkhb with
        /// integer division; a plbkhb of zero throws DivideByZeroException.
        /// </summary>
        private bool BuildGreyMap()
        {
            int count = pwweyq.fcnweh(7) / this.plbkhb;

            // All rows are allocated in a separate loop before any is filled, so each row exists
            // as a zeroed int array even for widths whose case writes nothing.
            this.plbkho = new int[pwweyq.fcnweh(18)][];
            for (int i = pwweyq.fcnweh(0); i < pwweyq.fcnweh(18); i += pwweyq.fcnweh(1))
            {
                this.plbkho[i] = new int[count];
            }

            for (int i = pwweyq.fcnweh(0); i < pwweyq.fcnweh(18); i += pwweyq.fcnweh(1))
            {
                // bitPattern restarts for each table entry and is passed by ref to every bbarwg
                // call for that entry, so any change one call makes is visible to the next and the
                // call order matters.
                int bitPattern = pwweyq.fcnweh(0);
                int bitsPerSample = this.plbkhb;

                // Dispatch is on plbkhb minus the fcnweh(1) constant, with the literal labels 0 to
                // 3; any other width reaches the default branch.
                switch (bitsPerSample - pwweyq.fcnweh(1))
                {
                    case 0:
                        // Each call passes one bit field of i, cut out by a shift and a mask,
                        // together with i itself; the last call uses i masked without a shift.
                        this.bbarwg(i >> pwweyq.fcnweh(35), i, ref bitPattern);
                        this.bbarwg(i >> pwweyq.fcnweh(34) & pwweyq.fcnweh(1), i, ref bitPattern);
                        this.bbarwg(i >> pwweyq.fcnweh(28) & pwweyq.fcnweh(1), i, ref bitPattern);
                        this.bbarwg(i >> pwweyq.fcnweh(2) & pwweyq.fcnweh(1), i, ref bitPattern);
                        this.bbarwg(i >> pwweyq.fcnweh(6) & pwweyq.fcnweh(1), i, ref bitPattern);
                        this.bbarwg(i >> pwweyq.fcnweh(5) & pwweyq.fcnweh(1), i, ref bitPattern);
                        this.bbarwg(i >> pwweyq.fcnweh(1) & pwweyq.fcnweh(1), i, ref bitPattern);
                        this.bbarwg(i & pwweyq.fcnweh(1), i, ref bitPattern);
                        break;

                    case 1:
                        this.bbarwg(i >> pwweyq.fcnweh(34), i, ref bitPattern);
                        this.bbarwg(i >> pwweyq.fcnweh(2) & pwweyq.fcnweh(6), i, ref bitPattern);
                        this.bbarwg(i >> pwweyq.fcnweh(5) & pwweyq.fcnweh(6), i, ref bitPattern);
                        this.bbarwg(i & pwweyq.fcnweh(6), i, ref bitPattern);
                        break;

                    case 2:
                        // This width makes no calls, so its rows keep the zeros from allocation.
                        break;

                    case 3:
                        this.bbarwg(i >> pwweyq.fcnweh(2), i, ref bitPattern);
                        this.bbarwg(i & pwweyq.fcnweh(47), i, ref bitPattern);
                        break;

                    default:
                        // Only a width equal to the fcnweh(7) constant passes i whole; other
                        // unmatched widths leave the entry's row untouched.
                        if (bitsPerSample == pwweyq.fcnweh(7))
                        {
                            this.bbarwg(i, i, ref bitPattern);
                        }
                        break;
                }
            }

            // No path returns anything else, so the result never depends on plbkhb or the table
            // contents.
            return pwweyq.fcnweh(1) != 0;
        }

        /// <summary>
        /// Builds plbkhn for the palette Put methods by the same steps BuildGreyMap uses for
        /// plbkho, but through bbarwh.
        /// </summary>
        private bool BuildPaletteMap()
        {
            int count = pwweyq.fcnweh(7) / this.plbkhb;
            // A zero quotient, which occurs when plbkhb exceeds the dividend, is replaced by the
            // fcnweh(1) constant instead of leaving zero-length rows that the Put methods would
            // index.
            if (count == 0)
            {
                count = pwweyq.fcnweh(1);
            }

            this.plbkhn = new int[pwweyq.fcnweh(18)][];
            for (int i = pwweyq.fcnweh(0); i < pwweyq.fcnweh(18); i += pwweyq.fcnweh(1))
            {
                this.plbkhn[i] = new int[count];
            }

            for (int i = pwweyq.fcnweh(0); i < pwweyq.fcnweh(18); i += pwweyq.fcnweh(1))
            {
                int bitPattern = pwweyq.fcnweh(0);
                int bitsPerSample = this.plbkhb;

                switch (bitsPerSample - pwweyq.fcnweh(1))
                {
                    case 0:
                        this.bbarwh(i >> pwweyq.fcnweh(35), i, ref bitPattern);
                        this.bbarwh(i >> pwweyq.fcnweh(34) & pwweyq.fcnweh(1), i, ref bitPattern);
                        this.bbarwh(i >> pwweyq.fcnweh(28) & pwweyq.fcnweh(1), i, ref bitPattern);
                        this.bbarwh(i >> pwweyq.fcnweh(2) & pwweyq.fcnweh(1), i, ref bitPattern);
                        this.bbarwh(i >> pwweyq.fcnweh(6) & pwweyq.fcnweh(1), i, ref bitPattern);
                        this.bbarwh(i >> pwweyq.fcnweh(5) & pwweyq.fcnweh(1), i, ref bitPattern);
                        this.bbarwh(i >> pwweyq.fcnweh(1) & pwweyq.fcnweh(1), i, ref bitPattern);
                        this.bbarwh(i & pwweyq.fcnweh(1), i, ref bitPattern);
                        break;

                    case 1:
                        this.bbarwh(i >> pwweyq.fcnweh(34), i, ref bitPattern);
                        this.bbarwh(i >> pwweyq.fcnweh(2) & pwweyq.fcnweh(6), i, ref bitPattern);
                        this.bbarwh(i >> pwweyq.fcnweh(5) & pwweyq.fcnweh(6), i, ref bitPattern);
                        this.bbarwh(i & pwweyq.fcnweh(6), i, ref bitPattern);
                        break;

                    case 2:
                        break;

                    case 3:
                        this.bbarwh(i >> pwweyq.fcnweh(2), i, ref bitPattern);
                        this.bbarwh(i & pwweyq.fcnweh(47), i, ref bitPattern);
                        break;

                    default:
                        // This default branch also accepts the fcnweh(37) width, so the palette
                        // table is filled for one more width than the grey table.
                        if (bitsPerSample == pwweyq.fcnweh(7) || bitsPerSample == pwweyq.fcnweh(37))
                        {
                            this.bbarwh(i, i, ref bitPattern);
                        }
                        break;
                }
            }

            return pwweyq.fcnweh(1) != 0;
        }

        /// <summary>
        /// Maps the three input components through plbkhp.jfrxee and packs its three outputs with
        /// the three-argument bbarwg; packed is set from that result.
        /// </summary>
        private void ConvertToPackedColor(out int packed, int first, int second, int third)
        {
            int red, green, blue;
            this.plbkhp.jfrxee(first, second, third, out red, out green, out blue);
            packed = bbarwg(red, green, blue);
        }

        /// <summary>
        /// Writes one destination value per pixel, taken from entry fcnweh(0) of the plbkho row
        /// selected by the source byte. The source index steps by plbkhc per pixel, so only the
        /// first byte of each pixel group is read. A height of zero or less writes nothing, and a
        /// source byte beyond the table's row count throws IndexOutOfRangeException.
        /// </summary>
        private static void PutGreyscale(pwwbdn owner, int[] destination, int destinationIndex, int destinationSkew, int x, int y, int width, int height, byte[] source, int sourceIndex, int sourceSkew)
        {
            int[][] map = owner.plbkho;
            int samplesPerPixel = owner.plbkhc;

            for (; height > pwweyq.fcnweh(0); height -= pwweyq.fcnweh(1))
            {
                for (x = width; x > pwweyq.fcnweh(0); x -= pwweyq.fcnweh(1))
                {
                    destination[destinationIndex] = map[source[sourceIndex]][pwweyq.fcnweh(0)];
                    destinationIndex += pwweyq.fcnweh(1);
                    sourceIndex += samplesPerPixel;
                }

                // The skews are added once per row after the pixel loop, so each is an extra step
                // between rows on top of the per-pixel advance.
                destinationIndex += destinationSkew;
                sourceIndex += sourceSkew;
            }
        }

        /// <summary>
        /// Reads one source byte per group of fcnweh(5) pixels and copies that many entries of its
        /// table row in order, so each row must hold at least that many entries.
        /// </summary>
        private static void PutGreyscale4Bit(pwwbdn owner, int[] destination, int destinationIndex, int destinationSkew, int x, int y, int width, int height, byte[] source, int sourceIndex, int sourceSkew)
        {
            int[][] map = owner.plbkho;
            // The skew is divided once, before the row loop, so each row end adds the reduced
            // value.
            sourceSkew /= pwweyq.fcnweh(5);

            for (; height > pwweyq.fcnweh(0); height -= pwweyq.fcnweh(1))
            {
                int[] tableArray;
                int remaining = width;

                for (; remaining >= pwweyq.fcnweh(5); remaining -= pwweyq.fcnweh(5))
                {
                    tableArray = map[source[sourceIndex]];
                    sourceIndex += pwweyq.fcnweh(1);

                    for (int l = pwweyq.fcnweh(0); l < pwweyq.fcnweh(5); l += pwweyq.fcnweh(1))
                    {
                        destination[destinationIndex] = tableArray[l];
                        destinationIndex += pwweyq.fcnweh(1);
                    }
                }

                // For a remainder after the whole groups, one more byte is read and only its row's
                // first entry is written, whatever the size of the remainder.
                if (remaining != 0)
                {
                    tableArray = map[source[sourceIndex]];
                    sourceIndex += pwweyq.fcnweh(1);
                    destination[destinationIndex] = tableArray[pwweyq.fcnweh(0)];
                    destinationIndex += pwweyq.fcnweh(1);
                }

                destinationIndex += destinationSkew;
                sourceIndex += sourceSkew;
            }
        }

        /// <summary>
        /// Same grouping scheme as PutGreyscale4Bit, with groups of fcnweh(2) pixels per source
        /// byte.
        /// </summary>
        private static void PutGreyscale2Bit(pwwbdn owner, int[] destination, int destinationIndex, int destinationSkew, int x, int y, int width, int height, byte[] source, int sourceIndex, int sourceSkew)
        {
            int[][] map = owner.plbkho;
            sourceSkew /= pwweyq.fcnweh(2);

            for (; height > pwweyq.fcnweh(0); height -= pwweyq.fcnweh(1))
            {
                int[] tableArray;
                int remaining = width;

                for (; remaining >= pwweyq.fcnweh(2); remaining -= pwweyq.fcnweh(2))
                {
                    tableArray = map[source[sourceIndex]];
                    sourceIndex += pwweyq.fcnweh(1);

                    for (int l = pwweyq.fcnweh(0); l < pwweyq.fcnweh(2); l += pwweyq.fcnweh(1))
                    {
                        destination[destinationIndex] = tableArray[l];
                        destinationIndex += pwweyq.fcnweh(1);
                    }
                }

                if (remaining > pwweyq.fcnweh(0))
                {
                    tableArray = map[source[sourceIndex]];
                    sourceIndex += pwweyq.fcnweh(1);

                    // The remainder byte is always consumed, but its entries are copied only when
                    // the remainder is at most fcnweh(6); then exactly remaining entries are
                    // written.
                    if (remaining <= pwweyq.fcnweh(6))
                    {
                        for (int l = pwweyq.fcnweh(0); l < remaining; l += pwweyq.fcnweh(1))
                        {
                            destination[destinationIndex] = tableArray[l];
                            destinationIndex += pwweyq.fcnweh(1);
                        }
                    }
                }

                destinationIndex += destinationSkew;
                sourceIndex += sourceSkew;
            }
        }

        /// <summary>
        /// Same scheme with groups of fcnweh(7) pixels per byte; the remainder byte is always
        /// consumed and its entries are written only when remaining is at most fcnweh(35).
        /// </summary>
        private static void PutBilevel(pwwbdn owner, int[] destination, int destinationIndex, int destinationSkew, int x, int y, int width, int height, byte[] source, int sourceIndex, int sourceSkew)
        {
            int[][] map = owner.plbkho;
            sourceSkew /= pwweyq.fcnweh(7);

            for (; height > pwweyq.fcnweh(0); height -= pwweyq.fcnweh(1))
            {
                int[] tableArray;
                int remaining = width;

                for (; remaining >= pwweyq.fcnweh(7); remaining -= pwweyq.fcnweh(7))
                {
                    tableArray = map[source[sourceIndex]];
                    sourceIndex += pwweyq.fcnweh(1);

                    for (int l = pwweyq.fcnweh(0); l < pwweyq.fcnweh(7); l += pwweyq.fcnweh(1))
                    {
                        destination[destinationIndex] = tableArray[l];
                        destinationIndex += pwweyq.fcnweh(1);
                    }
                }

                if (remaining > pwweyq.fcnweh(0))
                {
                    tableArray = map[source[sourceIndex]];
                    sourceIndex += pwweyq.fcnweh(1);

                    if (remaining <= pwweyq.fcnweh(35))
                    {
                        for (int l = pwweyq.fcnweh(0); l < remaining; l += pwweyq.fcnweh(1))
                        {
                            destination[destinationIndex] = tableArray[l];
                            destinationIndex += pwweyq.fcnweh(1);
                        }
                    }
                }

                destinationIndex += destinationSkew;
                sourceIndex += sourceSkew;
            }
        }

        /// <summary>
        /// Palette counterpart of PutGreyscale: same per-pixel stride and skew handling, but
        /// lookups go to plbkhn.
        /// </summary>
        private static void PutPalette8Bit(pwwbdn owner, int[] destination, int destinationIndex, int destinationSkew, int x, int y, int width, int height, byte[] source, int sourceIndex, int sourceSkew)
        {
            int[][] map = owner.plbkhn;
            int samplesPerPixel = owner.plbkhc;

            for (; height > pwweyq.fcnweh(0); height -= pwweyq.fcnweh(1))
            {
                for (x = width; x > pwweyq.fcnweh(0); x -= pwweyq.fcnweh(1))
                {
                    destination[destinationIndex] = map[source[sourceIndex]][pwweyq.fcnweh(0)];
                    destinationIndex += pwweyq.fcnweh(1);
                    sourceIndex += samplesPerPixel;
                }

                destinationIndex += destinationSkew;
                sourceIndex += sourceSkew;
            }
        }

        /// <summary>
        /// The byte after each pixel's index byte is read as a second value, masked with
        /// fcnweh(27), and combined with the looked-up entry by the two-argument bbarwg. The source
        /// must therefore hold a byte at sourceIndex plus fcnweh(1) for every pixel, including the
        /// last.
        /// </summary>
        private static void PutPaletteWithAlpha(pwwbdn owner, int[] destination, int destinationIndex, int destinationSkew, int x, int y, int width, int height, byte[] source, int sourceIndex, int sourceSkew)
        {
            int[][] map = owner.plbkhn;
            int samplesPerPixel = owner.plbkhc;

            for (; height > pwweyq.fcnweh(0); height -= pwweyq.fcnweh(1))
            {
                for (x = width; x > pwweyq.fcnweh(0); x -= pwweyq.fcnweh(1))
                {
                    int alpha = source[sourceIndex + pwweyq.fcnweh(1)] & pwweyq.fcnweh(27);
                    destination[destinationIndex] = bbarwg(map[source[sourceIndex]][pwweyq.fcnweh(0)], alpha);
                    destinationIndex += pwweyq.fcnweh(1);
                    sourceIndex += samplesPerPixel;
                }

                destinationIndex += destinationSkew;
                sourceIndex += sourceSkew;
            }
        }

        /// <summary>
        /// Reads pixel indexes as shorts rather than bytes: each row calls pwwbct.gejhpl on the
        /// source from the current sourceIndex to the end and indexes the returned array with
        /// wordIndex.
        /// </summary>
        private static void PutPalette16Bit(pwwbdn owner, int[] destination, int destinationIndex, int destinationSkew, int x, int y, int width, int height, byte[] source, int sourceIndex, int sourceSkew)
        {
            int[][] map = owner.plbkhn;
            int samplesPerPixel = owner.plbkhc;

            for (; height > pwweyq.fcnweh(0); height -= pwweyq.fcnweh(1))
            {
                // The array is rebuilt at every row start so wordIndex can restart from fcnweh(0)
                // at the row's first pixel, following sourceIndex after the previous row's skew.
                short[] words = pwwbct.gejhpl(source, sourceIndex, source.Length - sourceIndex);
                int wordIndex = pwweyq.fcnweh(0);

                for (x = width; x > pwweyq.fcnweh(0); x -= pwweyq.fcnweh(1))
                {
                    // The table row comes from the word masked with fcnweh(164) and shifted right
                    // by fcnweh(7); the short is widened to int before the mask, so a negative
                    // short carries sign bits until the mask removes them.
                    destination[destinationIndex] = map[(words[wordIndex] & pwweyq.fcnweh(164)) >> pwweyq.fcnweh(7)][pwweyq.fcnweh(0)];
                    destinationIndex += pwweyq.fcnweh(1);
                    // sourceIndex advances fcnweh(5) times as far as wordIndex per pixel; only
                    // sourceIndex carries into the next row, where it sets the start of the next
                    // gejhpl call.
                    sourceIndex += pwweyq.fcnweh(5) * samplesPerPixel;
                    wordIndex += samplesPerPixel;
                }

                destinationIndex += destinationSkew;
                sourceIndex += sourceSkew;
            }
        }

        /// <summary>
        /// Palette counterpart of PutBilevel: identical grouping, skew division and remainder rule,
        /// with lookups in plbkhn.
        /// </summary>
        private static void PutPalette1Bit(pwwbdn owner, int[] destination, int destinationIndex, int destinationSkew, int x, int y, int width, int height, byte[] source, int sourceIndex, int sourceSkew)
        {
            int[][] map = owner.plbkhn;
            sourceSkew /= pwweyq.fcnweh(7);

            for (; height > pwweyq.fcnweh(0); height -= pwweyq.fcnweh(1))
            {
                int[] tableArray;
                int remaining = width;

                for (; remaining >= pwweyq.fcnweh(7); remaining -= pwweyq.fcnweh(7))
                {
                    tableArray = map[source[sourceIndex]];
                    sourceIndex += pwweyq.fcnweh(1);

                    for (int l = pwweyq.fcnweh(0); l < pwweyq.fcnweh(7); l += pwweyq.fcnweh(1))
                    {
                        destination[destinationIndex] = tableArray[l];
                        destinationIndex += pwweyq.fcnweh(1);
                    }
                }

                if (remaining > pwweyq.fcnweh(0))
                {
                    tableArray = map[source[sourceIndex]];
                    sourceIndex += pwweyq.fcnweh(1);

                    if (remaining <= pwweyq.fcnweh(35))
                    {
                        for (int l = pwweyq.fcnweh(0); l < remaining; l += pwweyq.fcnweh(1))
                        {
                            destination[destinationIndex] = tableArray[l];
                            destinationIndex += pwweyq.fcnweh(1);
                        }
                    }
                }

                destinationIndex += destinationSkew;
                sourceIndex += sourceSkew;
            }
        }
    }
}
