/*
 * Builds character grids from row and column counts, and defines the base types for elements that
 * keep encoded output and draw their text. CodeMatrix stores its kind, text and dimensions, fills
 * a grid through CreateGrid, and passes it down a chain of Encode overloads to the four-argument
 * form. A static table of SizeEntry values is built once, when the class is first used.
 * EncodedElement stores data, display text and a minimum and maximum, and clears its cached
 * encoding whenever one of them changes. ScaledElement applies a bounded scale factor when it lays
 * out, advances and places text on a target.
 */
namespace IronPdf.Extensions
{
    internal class CodeMatrix
    {
        private static SizeEntry[] sizeTable;

        private int columns;

        private string text;

        private int rows;

        private string kind;

        public CodeMatrix(string kind, string text, int rows, int columns)
        {
            this.kind = kind;
            this.text = text;
            this.rows = rows;
            this.columns = columns;
        }

        /// <summary>
        /// Uses the row and column counts given to the constructor. The first loop writes only to
        /// indices below width, which is the first row of the row-major array. The second loop
        /// writes column zero of each row it visits, then fills the rest of that row with rand.Next
        /// values below its bound. The Random is created unseeded on each call, so two calls
        /// usually give different cells.
        /// </summary>
        internal char[] CreateGrid()
        {
            int width = columns;
            int height = rows;
            char[] result = new char[width * height];
            System.Random rand = new System.Random();
            for (int x = lmbyhb.ykscjw(0); x < width; x += lmbyhb.ykscjw(1))
            {
                result[x] = (char)lmbyhb.ykscjw(1);
            }

            for (int y = lmbyhb.ykscjw(1); y < height; y += lmbyhb.ykscjw(1))
            {
                result[y * width] = (char)lmbyhb.ykscjw(1);
                for (int x = lmbyhb.ykscjw(1); x < width; x += lmbyhb.ykscjw(1))
                {
                    result[y * width + x] = (char)rand.Next(lmbyhb.ykscjw(7));
                }
            }

            // A zero column count returns null instead of an empty array.
            if (width == 0)
            {
                return null;
            }

            return result;
        }

        internal char[] CreateGrid(int mode, int size, string name, int level, string content, int width, int height, int margin)
        {
            return null;
        }

        /// <summary>
        /// The square overload passes size as both the row and the column count, and uses the same
        /// default margin as the three-argument overload.
        /// </summary>
        public lmbuuj Encode(char[] grid, int size)
        {
            return Encode(grid, size, size, lmbyhb.ykscjw(13));
        }

        public lmbuuj Encode(char[] grid, int rowCount, int columnCount)
        {
            return Encode(grid, rowCount, columnCount, lmbyhb.ykscjw(13));
        }

        public lmbuuj Encode(char[] grid, int rowCount, int columnCount, int margin)
        {
            return null;
        }

        /// <summary>
        /// Builds a new grid from this instance's fields, so each call runs CreateGrid again, with
        /// new random content.
        /// </summary>
        public lmbuuj Encode()
        {
            return Encode(CreateGrid(), rows, columns);
        }

        /// <summary>
        /// Static shortcut: constructs a throwaway CodeMatrix and encodes it in one step, so no
        /// instance has to be kept.
        /// </summary>
        public static lmbuuj Encode(string kind, string text, int rows, int columns)
        {
            return new CodeMatrix(kind, text, rows, columns).Encode();
        }

        /// <summary>
        /// Passes the first seven keys, in order, through lmbyhb.ykscjw and then to the SizeEntry
        /// constructor. Extra keys are ignored, and fewer than seven cause an index exception.
        /// </summary>
        private static SizeEntry Entry(params int[] keys)
        {
            return new SizeEntry(lmbyhb.ykscjw(keys[0]), lmbyhb.ykscjw(keys[1]), lmbyhb.ykscjw(keys[2]), lmbyhb.ykscjw(keys[3]), lmbyhb.ykscjw(keys[4]), lmbyhb.ykscjw(keys[5]), lmbyhb.ykscjw(keys[6]));
        }

        /// <summary>
        /// Runs once, before the class is first used. Slot positions and values both come from
        /// lmbyhb.ykscjw lookups, so the table's layout follows whatever that lookup returns.
        /// </summary>
        static CodeMatrix()
        {
            SizeEntry[] array = new SizeEntry[lmbyhb.ykscjw(93)];
            array[lmbyhb.ykscjw(0)] = Entry(13, 13, 13, 13, 18, 18, 32);
            array[lmbyhb.ykscjw(1)] = Entry(79, 79, 79, 79, 32, 32, 31);
            array[lmbyhb.ykscjw(7)] = Entry(2, 72, 2, 72, 32, 32, 31);
            array[lmbyhb.ykscjw(18)] = Entry(81, 81, 81, 81, 2, 2, 13);
            array[lmbyhb.ykscjw(8)] = Entry(2, 36, 2, 35, 13, 13, 78);
            array[lmbyhb.ykscjw(32)] = Entry(35, 35, 35, 35, 79, 79, 79);
            array[lmbyhb.ykscjw(30)] = Entry(79, 88, 79, 88, 35, 35, 81);
            array[lmbyhb.ykscjw(31)] = Entry(72, 72, 72, 72, 72, 72, 81);
            array[lmbyhb.ykscjw(2)] = Entry(41, 41, 41, 41, 85, 85, 72);
            array[lmbyhb.ykscjw(29)] = Entry(79, 95, 79, 72, 85, 85, 72);
            array[lmbyhb.ykscjw(13)] = Entry(85, 85, 85, 85, 92, 92, 41);
            array[lmbyhb.ykscjw(78)] = Entry(35, 95, 35, 72, 36, 36, 86);
            array[lmbyhb.ykscjw(79)] = Entry(86, 86, 86, 86, 95, 95, 86);
            array[lmbyhb.ykscjw(80)] = Entry(88, 88, 88, 88, 43, 43, 90);
            array[lmbyhb.ykscjw(81)] = Entry(35, 102, 35, 86, 103, 103, 90);
            array[lmbyhb.ykscjw(46)] = Entry(36, 36, 35, 35, 113, 113, 95);
            array[lmbyhb.ykscjw(35)] = Entry(95, 95, 72, 72, 135, 135, 12);
            array[lmbyhb.ykscjw(82)] = Entry(98, 98, 41, 41, 159, 159, 102);
            array[lmbyhb.ykscjw(72)] = Entry(43, 43, 85, 85, 297, 297, 110);
            array[lmbyhb.ykscjw(83)] = Entry(102, 102, 86, 86, 909, 909, 118);
            array[lmbyhb.ykscjw(41)] = Entry(106, 106, 88, 88, 193, 148, 12);
            array[lmbyhb.ykscjw(84)] = Entry(62, 62, 35, 35, 356, 430, 110);
            array[lmbyhb.ykscjw(85)] = Entry(47, 47, 72, 72, 902, 140, 95);
            array[lmbyhb.ykscjw(73)] = Entry(129, 129, 41, 41, 1380, 159, 102);
            array[lmbyhb.ykscjw(86)] = Entry(137, 137, 85, 85, 179, 297, 110);
            array[lmbyhb.ykscjw(87)] = Entry(143, 143, 86, 86, 1381, 909, 118);
            array[lmbyhb.ykscjw(88)] = Entry(150, 150, 88, 88, 1382, 425, 110);
            array[lmbyhb.ykscjw(89)] = Entry(71, 71, 41, 41, 1383, 910, 118);
            array[lmbyhb.ykscjw(90)] = Entry(421, 421, 85, 85, 1384, 472, 113);
            array[lmbyhb.ykscjw(91)] = Entry(297, 297, 86, 86, 1385, 459, 113);
            array[lmbyhb.ykscjw(92)] = Entry(0, 0, 0, 0, 0, 0, 0);
            sizeTable = array;
        }
    }

    /// <summary>
    /// Value holder for one size-table row; the constructor copies its seven arguments into the
    /// fields in declaration order.
    /// </summary>
    internal struct SizeEntry
    {
        public int Rows;

        public int Columns;

        public int RegionRows;

        public int RegionColumns;

        public int DataSize;

        public int CheckSize;

        public int BlockCount;

        public SizeEntry(int rows, int columns, int regionRows, int regionColumns, int dataSize, int checkSize, int blockCount)
        {
            Rows = rows;
            Columns = columns;
            RegionRows = regionRows;
            RegionColumns = regionColumns;
            DataSize = dataSize;
            CheckSize = checkSize;
            BlockCount = blockCount;
        }
    }

    internal abstract class EncodedElement : lmbuvv
    {
        private int maximum;

        private string displayText;

        private lmbuuj encoded;

        private int minimum;

        protected internal abstract void Draw(lmbuud target, lmbutp page, lmbuur position);

        /// <summary>
        /// The mode passed to the base constructor comes from a fixed lookup, so every subclass
        /// starts in the same mode.
        /// </summary>
        public EncodedElement(string data, string text, int first, int second, lmbuuu size) : base(data, size, (lmbuwb)lmbyhb.ykscjw(0))
        {
            displayText = text;
            // When no display text is given, it becomes one repeated character per character of
            // Data. Data is read before the assignment below, so its length comes from whatever
            // the inherited field holds at this point.
            if (string.IsNullOrEmpty(displayText))
            {
                displayText = new string((char)lmbyhb.ykscjw(144), Data.Length);
            }

            // Orders the two bounds, so for example first 10 and second 4 give maximum 10 and
            // minimum 4; equal values take the else branch. The ordering is enforced only here,
            // because the Minimum and Maximum setters accept any value.
            if (second < first)
            {
                maximum = first;
                minimum = second;
            }
            else
            {
                maximum = second;
                minimum = first;
            }

            // Goes through the setter, which also clears the cached encoding.
            Data = data;
        }

        protected override void umipbg(string anyf)
        {
        }

        /// <summary>
        /// Unlike the other setters, this one stores the cache directly and invalidates nothing.
        /// </summary>
        internal lmbuuj Encoded
        {
            get
            {
                return encoded;
            }
            set
            {
                encoded = value;
            }
        }

        public int Maximum
        {
            get
            {
                return maximum;
            }
            set
            {
                maximum = value;
                // Clearing the cache makes the element encode again instead of reusing output
                // built from the old value.
                encoded = null;
            }
        }

        public string DisplayText
        {
            get
            {
                return displayText;
            }
            set
            {
                displayText = value;
                encoded = null;
            }
        }

        public int Minimum
        {
            get
            {
                return minimum;
            }
            set
            {
                minimum = value;
                encoded = null;
            }
        }

        public string Data
        {
            get
            {
                // Stored in the inherited field, so base-class code that reads that field sees the
                // same data.
                return ocgyti;
            }
            set
            {
                ocgyti = value;
                encoded = null;
            }
        }
    }

    internal abstract class ScaledElement : lmbuvq
    {
        internal abstract void ApplyLayout(lmbuvr target);

        /// <summary>
        /// Set without going through the ynnawx setter, so this starting value skips that range
        /// check.
        /// </summary>
        private double scale = lmbyhb.ayca(193);

        public ScaledElement(string data, lmbuuu size, lmbuwb mode) : base(data, size, mode)
        {
        }

        /// <summary>
        /// Example: a target width of 2.0 and a scale of 1.5 give 3.0 when scaled, and 2.0 when
        /// not.
        /// </summary>
        internal double GetWidth(lmbuvr target, bool scaled)
        {
            if (scaled)
            {
                return target.daptyq * scale;
            }

            return target.daptyq;
        }

        /// <summary>
        /// The base layout runs first, then daptyj is reset from the size. Only a nonzero ynnaww
        /// calls the subclass's ApplyLayout and multiplies daptyj by a constant afterward.
        /// </summary>
        internal override void pcwigm(lmbuvr anxz)
        {
            base.pcwigm(anxz);
            lmbuuu size = ocgyti;
            anxz.daptyj = size.sfouto;
            if ((int)ynnaww != 0)
            {
                ApplyLayout(anxz);
                anxz.daptyj *= lmbyhb.ayca(194);
            }

            lmbuwb mode = ocgyti;
            // Three mode values each call lrsxcm with a different constant at daptyp. Any other
            // mode adds no call.
            switch ((int)mode - lmbyhb.ykscjw(1))
            {
                case 0:
                    anxz.daptyo.lrsxcm(lmbyhb.ayca(192), anxz.daptyp);
                    break;
                case 1:
                    anxz.daptyo.lrsxcm(lmbyhb.ayca(86), anxz.daptyp);
                    break;
                case 2:
                    anxz.daptyo.lrsxcm(lmbyhb.ayca(179), anxz.daptyp);
                    break;
            }
        }

        /// <summary>
        /// Adds to the target's current horizontal coordinate instead of setting it, so repeated
        /// calls move it forward by one width each time.
        /// </summary>
        internal void Advance(lmbuvr target, bool scaled)
        {
            target.daptyl.crhjul += GetWidth(target, scaled);
        }

        internal void DrawText(lmbuvr target)
        {
            // The font object is created on first use and then reused by later calls on the same
            // target.
            if (target.daptyn == null)
            {
                target.daptyn = new lmbutv(lmbuqo.atwqie.omedun, ocgyti.sfouto / lmbyhb.ayca(190));
            }

            lmbuur position = target.daptyp + lmbuvv.colxag(ocgyti, (lmbuwa)lmbyhb.ykscjw(0), ocgyti);
            lmbuwd mode = ynnaww;
            // In the first two cases the measured text height is subtracted from or added to the
            // vertical coordinate before drawing, and each case uses its own alignment value. The
            // next two cases draw at the unadjusted position with those same two alignments. Any
            // other value draws nothing.
            switch ((int)mode - lmbyhb.ykscjw(1))
            {
                case 0:
                    position = new lmbuur(position.crhjul, position.crhjum - target.daptyo.lrsxbj(ocgyti, target.daptyn).sfouto);
                    target.daptyo.lrsxbh(ocgyti, target.daptyn, target.daptyk, new lmbuut(position, ocgyti), lmbuux.lhmcuo);
                    break;
                case 1:
                    position = new lmbuur(position.crhjul, target.daptyo.lrsxbj(ocgyti, target.daptyn).sfouto + position.crhjum);
                    target.daptyo.lrsxbh(ocgyti, target.daptyn, target.daptyk, new lmbuut(position, ocgyti), lmbuux.lhmcuh);
                    break;
                case 2:
                    target.daptyo.lrsxbh(ocgyti, target.daptyn, target.daptyk, new lmbuut(position, ocgyti), lmbuux.lhmcuo);
                    break;
                case 3:
                    target.daptyo.lrsxbh(ocgyti, target.daptyn, target.daptyk, new lmbuut(position, ocgyti), lmbuux.lhmcuh);
                    break;
            }
        }

        public override double ynnawx
        {
            get
            {
                return scale;
            }
            set
            {
                // Values outside the inclusive range between the two constants throw, and the
                // current scale is left unchanged.
                if (value > lmbyhb.ayca(174) || value < lmbyhb.ayca(1))
                {
                    throw new lmbuhm(lmbyha.ykscjw(414991), lmbuvs.xmqvla);
                }

                scale = value;
            }
        }
    }
}
