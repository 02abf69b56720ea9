namespace IronPdf.Extensions
{
    /// <summary>
    /// A symbology encoder and renderer of barcodes in general.
    /// </summary>
    internal abstract class fveaaj
    {
        /// <summary>
        /// Offset between two cells of a 3x3 grid, with each axis being one of the step values.
        /// </summary>
        private struct Offset
        {
            public readonly int X;

            public readonly int Y;

            public Offset(int x, int y)
            {
                X = x;
                Y = y;
            }
        }

        private fveaao alignment;

        private fveaap measure;

        private fvdzzi size;

        private string content;

        private static readonly fveaaj.Offset[,] offsets;

        protected abstract void nthjej(string content);

        /// <param name="content">The barcode's content.</param>
        /// <param name="size">The barcode's dimensions.</param>
        /// <param name="measure">The barcode's measure.</param>
        public fveaaj(string content, fvdzzi size, fveaap measure)
        {
            this.content = content;
            this.size = size;
            this.measure = measure;
        }

        /// <summary>
        /// Computes the offset between two positions of a barcode with the given dimensions.
        /// </summary>
        /// <param name="from">The starting position.</param>
        /// <param name="to">The target position.</param>
        /// <param name="size">The barcode's dimensions.</param>
        /// <returns>The offset from the starting position to the target position.</returns>
        public static fvdzzn nthjei(fveaao from, fveaao to, fvdzzi size)
        {
            // The same position gives a zero offset without a table lookup.
            if (from == to)
            {
                return default(fvdzzn);
            }
            fveaaj.Offset offset = offsets[(int)from, (int)to];
            // Scales the grid step by the width and height of the barcode.
            return new fvdzzn(size.awjelx / fvedlp.igfdbv(1) * offset.X, size.awjelv / fvedlp.igfdbv(1) * offset.Y);
        }

        public fveaao sfwhdd
        {
            get
            {
                return alignment;
            }
            set
            {
                alignment = value;
            }
        }

        /// <summary>
        /// The symbology's measure.
        /// </summary>
        public fveaap sfwhde
        {
            get
            {
                return measure;
            }
            set
            {
                measure = value;
            }
        }

        /// <summary>
        /// The barcode's dimensions.
        /// </summary>
        public fvdzzi sfwhdf
        {
            get
            {
                return size;
            }
            set
            {
                size = value;
            }
        }

        /// <summary>
        /// The barcode's content.
        /// </summary>
        public string sfwhdg
        {
            get
            {
                return content;
            }
            set
            {
                // Validates before storing, so an exception leaves the old content in place.
                nthjej(value);
                content = value;
            }
        }

        static fveaaj()
        {
            // The nine placement positions in 3x3 grid order, read row by row.
            int[] positions =
            {
                fvedlp.igfdbs(0), fvedlp.igfdbs(1), fvedlp.igfdbs(2),
                fvedlp.igfdbs(3), fvedlp.igfdbs(13), fvedlp.igfdbs(26),
                fvedlp.igfdbs(32), fvedlp.igfdbs(33), fvedlp.igfdbs(4)
            };
            int[] steps = { fvedlp.igfdbs(28), -1, fvedlp.igfdbs(0), fvedlp.igfdbs(1), fvedlp.igfdbs(2) };
            fveaaj.Offset[,] table = new fveaaj.Offset[fvedlp.igfdbs(31), fvedlp.igfdbs(31)];
            for (int from = 0; from < positions.Length; from++)
            {
                for (int to = 0; to < positions.Length; to++)
                {
                    // The column and row differences range from -2 to 2; the +2 shifts them into
                    // steps[0..4].
                    int column = to % 3 - from % 3;
                    int row = to / 3 - from / 3;
                    table[positions[from], positions[to]] = new fveaaj.Offset(steps[column + 2], steps[row + 2]);
                }
            }
            offsets = table;
        }
    }
}
