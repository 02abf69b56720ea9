/*
 * Builds a grid of character cells, stored row by row, and passes it to Render overloads that
 * return a jydayo. An instance keeps text, option, rows and columns from its constructor. Render()
 * builds a fresh grid from rows and columns and renders it, and Create does construction and
 * Render in one call. BuildGrid gives the first row and first column one fixed value and every
 * other cell a random value, so two calls give different grids. A static table of PatternGridSize
 * entries, filled once by the static constructor, is searched for the entry matching the requested
 * rows and columns.
 */
namespace IronPdf.Extensions {
    using System;

    internal class PatternGrid {
        /// <summary>
        /// Shared by all instances and assigned once, by the static constructor, before any
        /// instance exists.
        /// </summary>
        private static PatternGridSize[] sizeTable;
        private int columns;
        private string option;
        private int rows;
        private string text;
        public PatternGrid(string text, string option, int rows, int columns) {
            this.text = text;
            this.columns = columns;
            this.option = option;
            this.rows = rows;
        }
        internal char[] BuildGrid() {
            int width = columns;
            int height = rows;
            // The search stops at the first entry whose Columns and Rows both match; if none
            // matches, size holds the last entry of the table.
            PatternGridSize[] table = sizeTable;
            var size = new PatternGridSize(jydelg.pobmof(0), jydelg.pobmof(0), jydelg.pobmof(0), jydelg.pobmof(0), jydelg.pobmof(0), jydelg.pobmof(0), jydelg.pobmof(0));
            for (int index = jydelg.pobmof(0); index < table.Length; index += jydelg.pobmof(1)) {
                size = table[index];
                if (size.Columns == columns && size.Rows == rows) break;
            }
            // Cells are stored row by row: cell (row, column) sits at row * width + column, so
            // with width 4 the cell at row 2, column 3 is index 11.
            var grid = new char[width * height];
            // A new Random is made on each call with no seed given, so the random cells differ
            // from call to call.
            var random = new System.Random();
            // Every cell of the first row gets the same fixed value.
            for (int column = jydelg.pobmof(0); column < width; column += jydelg.pobmof(1)) grid[column] = (char)jydelg.pobmof(1);
            // Each later row gets that same fixed value in column 0. The rest of the row gets
            // random.Next of a constant, which is a value from zero up to but not including that
            // constant, cast to char.
            for (int row = jydelg.pobmof(1); row < height; row += jydelg.pobmof(1)) {
                grid[row * width] = (char)jydelg.pobmof(1);
                for (int column = jydelg.pobmof(1); column < width; column += jydelg.pobmof(1)) grid[row * width + column] = (char)random.Next(jydelg.pobmof(2));
            }

            if (grid == null || width == 0) return null;
            return grid;
        }
        internal char[] BuildGrid(int first, int second, string third, int fourth, string fifth, int sixth, int seventh, int eighth) { return null; }
        /// <summary>
        /// Square form: size serves as both height and width.
        /// </summary>
        public jydayo Render(char[] grid, int size) { return this.Render(grid, size, size, jydelg.pobmof(14)); }
        /// <summary>
        /// Passes a fixed constant as the last argument.
        /// </summary>
        public jydayo Render(char[] grid, int height, int width) { return this.Render(grid, height, width, jydelg.pobmof(14)); }
        public jydayo Render(char[] grid, int height, int width, int level) { return null; }
        /// <summary>
        /// rows goes in as height and columns as width, the same fields BuildGrid used to size the
        /// grid.
        /// </summary>
        public jydayo Render() { return this.Render(this.BuildGrid(), rows, columns); }
        /// <summary>
        /// Shortcut that constructs an instance and renders it straight away.
        /// </summary>
        public static jydayo Create(string text, string option, int rows, int columns) { return new PatternGrid(text, option, rows, columns).Render(); }

        static PatternGrid() {
            // Local shorthand, so every index and every value below goes through jydelg.pobmof.
            int K(int n) => jydelg.pobmof(n);
            // Only some slots are assigned below; the rest keep the struct default, with every
            // field zero.
            var table = new PatternGridSize[K(91)];
            table[K(0)] = new PatternGridSize(K(14), K(14), K(14), K(14), K(3), K(3), K(26));
            table[K(1)] = new PatternGridSize(K(75), K(75), K(75), K(75), K(26), K(26), K(33));
            table[K(2)] = new PatternGridSize(K(4), K(79), K(4), K(79), K(26), K(26), K(33));
            table[K(3)] = new PatternGridSize(K(77), K(77), K(77), K(77), K(4), K(4), K(14));
            table[K(13)] = new PatternGridSize(K(4), K(36), K(4), K(35), K(14), K(14), K(74));
            table[K(26)] = new PatternGridSize(K(35), K(35), K(35), K(35), K(75), K(75), K(75));
            table[K(32)] = new PatternGridSize(K(75), K(86), K(75), K(86), K(35), K(35), K(77));
            table[K(33)] = new PatternGridSize(K(79), K(79), K(79), K(79), K(79), K(79), K(77));
            table[K(4)] = new PatternGridSize(K(39), K(39), K(39), K(39), K(82), K(82), K(79));
            table[K(31)] = new PatternGridSize(K(75), K(93), K(75), K(79), K(82), K(82), K(79));
            table[K(14)] = new PatternGridSize(K(82), K(82), K(82), K(82), K(90), K(90), K(39));
            table[K(74)] = new PatternGridSize(K(35), K(93), K(35), K(79), K(36), K(36), K(84));
            table[K(75)] = new PatternGridSize(K(84), K(84), K(84), K(84), K(93), K(93), K(84));
            table[K(76)] = new PatternGridSize(K(86), K(86), K(86), K(86), K(43), K(43), K(88));
            table[K(77)] = new PatternGridSize(K(35), K(101), K(35), K(84), K(102), K(102), K(88));
            table[K(44)] = new PatternGridSize(K(36), K(36), K(35), K(35), K(112), K(112), K(93));
            table[K(35)] = new PatternGridSize(K(93), K(93), K(79), K(79), K(134), K(134), K(12));
            table[K(78)] = new PatternGridSize(K(96), K(96), K(39), K(39), K(158), K(158), K(101));
            table[K(79)] = new PatternGridSize(K(43), K(43), K(82), K(82), K(297), K(297), K(109));
            table[K(80)] = new PatternGridSize(K(101), K(101), K(84), K(84), K(909), K(909), K(117));
            table[K(39)] = new PatternGridSize(K(105), K(105), K(86), K(86), K(193), K(148), K(12));
            table[K(81)] = new PatternGridSize(K(61), K(61), K(35), K(35), K(356), K(430), K(109));
            table[K(82)] = new PatternGridSize(K(45), K(45), K(79), K(79), K(902), K(139), K(93));
            table[K(83)] = new PatternGridSize(K(128), K(128), K(39), K(39), K(1380), K(158), K(101));
            table[K(84)] = new PatternGridSize(K(136), K(136), K(82), K(82), K(179), K(297), K(109));
            table[K(85)] = new PatternGridSize(K(143), K(143), K(84), K(84), K(1381), K(909), K(117));
            table[K(86)] = new PatternGridSize(K(150), K(150), K(86), K(86), K(1382), K(425), K(109));
            table[K(87)] = new PatternGridSize(K(70), K(70), K(39), K(39), K(1383), K(910), K(117));
            table[K(88)] = new PatternGridSize(K(421), K(421), K(82), K(82), K(1384), K(472), K(112));
            table[K(89)] = new PatternGridSize(K(297), K(297), K(84), K(84), K(1385), K(459), K(112));
            // The last slot, where BuildGrid's search ends when nothing matches, gets pobmof(0) in
            // all seven fields.
            table[K(90)] = new PatternGridSize(K(0), K(0), K(0), K(0), K(0), K(0), K(0));
            sizeTable = table;
        }
    } // CLASS
    /// <summary>
    /// Seven integers per table entry, filled in the order the constructor takes them.
    /// </summary>
    internal struct PatternGridSize {
        public int Rows, Columns, RegionRows, RegionColumns, DataLength, CheckLength, BlockLength;
        public PatternGridSize(int rows, int columns, int regionRows, int regionColumns, int dataLength, int checkLength, int blockLength) {
            Rows = rows;
            Columns = columns;
            RegionRows = regionRows;
            RegionColumns = regionColumns;
            DataLength = dataLength;
            CheckLength = checkLength;
            BlockLength = blockLength;
        }
    } // STRUCT
}
