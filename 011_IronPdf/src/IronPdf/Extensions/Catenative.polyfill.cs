/*
 * Builds a rows-by-columns char grid: the first row and first column hold one fixed value, and
 * every other cell holds a random value. A static table of dquuyh entries is filled once and
 * shared by all instances, and the grid builder scans it by column and row counts. The constructor
 * stores the text, format and dimensions. dqeryt builds a fresh grid and passes it to dqeryr,
 * which forwards to dqerys with a default scale. The static dqeryu constructs a generator and
 * calls dqeryt in one step.
 */
using System;
using System.Linq.Expressions;
using System.Collections.Concurrent;
using IronPdf;

namespace IronPdf.Extensions
{
    internal sealed class dquuyg
    {
        /// <summary>
        /// Shared by every instance and filled once by the static constructor; dqeryo scans it for
        /// the entry whose counts match this instance.
        /// </summary>
        private static dquuyh[] _sizes;
        private int _columns;
        private string _format;
        private int _rows;
        private string _text;

        /// <summary>
        /// Stores the inputs without validation; of these, dqeryo reads only the row and column
        /// counts.
        /// </summary>
        public dquuyg(string text, string format, int rows, int columns)
        {
            _text = text;
            _columns = columns;
            _format = format;
            _rows = rows;
        }
        
        /// <summary>
        /// Returns the grid in row-major order: cell (row, column) sits at row * columns + column,
        /// so with 4 columns the cell in row 2, column 1 is at index 9.
        /// </summary>
        internal char[] dqeryo()
        {
            int columns = _columns;
            dquuyh[] sizes = _sizes;
            int rows = _rows;
            int index = dquyjj.rdaihh(0);
            // size gets an initial entry before the scan, so it holds a value even when the loop
            // examines no entries.
            dquuyh size = new dquuyh(dquyjj.rdaihh(0), dquyjj.rdaihh(0), dquyjj.rdaihh(0), dquyjj.rdaihh(0), dquyjj.rdaihh(0), dquyjj.rdaihh(0), dquyjj.rdaihh(0));
            // The scan stops at the first entry whose dbuoww equals the column count and whose
            // dbuowv equals the row count; if none matches, size ends as the last entry examined.
            for (; index < sizes.Length; index += dquyjj.rdaihh(1))
            {
                size = sizes[index];
                if (size.dbuoww == _columns && size.dbuowv == _rows)
                {
                    break;
                }
            }
            // The array is allocated before the zero-column check; if columns times rows is
            // negative, the allocation throws OverflowException.
            char[] pattern = new char[columns * rows];
            // A new Random is created on each call, so the interior cells differ from one call to
            // the next.
            System.Random random = new System.Random();
            for (int column = dquyjj.rdaihh(0); column < columns; column += dquyjj.rdaihh(1))
            {
                // Fills every cell of the first row, at indices below columns, with the same fixed
                // value.
                pattern[column] = (char)dquyjj.rdaihh(1);
            }
            for (int row = dquyjj.rdaihh(1); row < rows; row += dquyjj.rdaihh(1))
            {
                // The first cell of each later row, at index row * columns, gets the same fixed
                // value, so the first column matches the first row.
                pattern[row * columns] = (char)dquyjj.rdaihh(1);
                for (int column = dquyjj.rdaihh(1); column < columns; column += dquyjj.rdaihh(1))
                {
                    // random.Next(n) returns a value from zero up to but not including n, and that
                    // value is cast to char for each interior cell.
                    pattern[row * columns + column] = (char)random.Next(dquyjj.rdaihh(2));
                }
            }
            // When the column count is zero, callers get null instead of an empty array.
            if (columns == 0)
            {
                return null;
            }
            return pattern;
        }
        
        internal char[] dqeryp(int first, int second, string text, int third, string format, int fourth, int fifth, int sixth)
        {
            return null;
        }

        /// <summary>
        /// Square form: the single size is passed as both width and height, with the same default
        /// scale that dqeryr uses.
        /// </summary>
        public dquuwr dqeryq(char[] pattern, int size)
        {
            return dqerys(pattern, size, size, dquyjj.rdaihh(14));
        }

        /// <summary>
        /// Forwards to dqerys with a fixed scale argument, so dqeryq and dqeryr differ only in
        /// whether width and height can differ.
        /// </summary>
        public dquuwr dqeryr(char[] pattern, int width, int height)
        {
            return dqerys(pattern, width, height, dquyjj.rdaihh(14));
        }

        /// <summary>
        /// The other rendering methods all end here; width and height are taken as given, with no
        /// check against the pattern's length.
        /// </summary>
        public dquuwr dqerys(char[] pattern, int width, int height, int scale)
        {
            return null;
        }

        public dquuwr dqeryt()
        {
            // Builds a fresh grid from the stored counts and passes _rows as the width argument
            // and _columns as the height argument.
            return dqeryr(dqeryo(), _rows, _columns);
        }

        /// <summary>
        /// Constructs a generator and renders it at once, so each call also draws new random
        /// interior cells.
        /// </summary>
        public static dquuwr dqeryu(string text, string format, int rows, int columns)
        {
            dquuyg generator = new dquuyg(text, format, rows, columns);
            return generator.dqeryt();
        }

        /// <summary>
        /// Runs once, before the type is first used. The array has dquyjj.rdaihh(94) slots, but
        /// only the indices assigned below receive entries; any other slot keeps the default value
        /// of dquuyh. Each entry takes seven int arguments.
        /// </summary>
        static dquuyg()
        {
            dquuyh[] sizes = new dquuyh[dquyjj.rdaihh(94)];
            sizes[dquyjj.rdaihh(0)] = new dquuyh(dquyjj.rdaihh(14), dquyjj.rdaihh(14), dquyjj.rdaihh(14), dquyjj.rdaihh(14), dquyjj.rdaihh(3), dquyjj.rdaihh(3), dquyjj.rdaihh(26));
            sizes[dquyjj.rdaihh(1)] = new dquuyh(dquyjj.rdaihh(58), dquyjj.rdaihh(58), dquyjj.rdaihh(58), dquyjj.rdaihh(58), dquyjj.rdaihh(26), dquyjj.rdaihh(26), dquyjj.rdaihh(33));
            sizes[dquyjj.rdaihh(2)] = new dquuyh(dquyjj.rdaihh(4), dquyjj.rdaihh(82), dquyjj.rdaihh(4), dquyjj.rdaihh(82), dquyjj.rdaihh(26), dquyjj.rdaihh(26), dquyjj.rdaihh(33));
            sizes[dquyjj.rdaihh(3)] = new dquuyh(dquyjj.rdaihh(79), dquyjj.rdaihh(79), dquyjj.rdaihh(79), dquyjj.rdaihh(79), dquyjj.rdaihh(4), dquyjj.rdaihh(4), dquyjj.rdaihh(14));
            sizes[dquyjj.rdaihh(13)] = new dquuyh(dquyjj.rdaihh(4), dquyjj.rdaihh(36), dquyjj.rdaihh(4), dquyjj.rdaihh(35), dquyjj.rdaihh(14), dquyjj.rdaihh(14), dquyjj.rdaihh(59));
            sizes[dquyjj.rdaihh(26)] = new dquuyh(dquyjj.rdaihh(35), dquyjj.rdaihh(35), dquyjj.rdaihh(35), dquyjj.rdaihh(35), dquyjj.rdaihh(58), dquyjj.rdaihh(58), dquyjj.rdaihh(58));
            sizes[dquyjj.rdaihh(32)] = new dquuyh(dquyjj.rdaihh(58), dquyjj.rdaihh(89), dquyjj.rdaihh(58), dquyjj.rdaihh(89), dquyjj.rdaihh(35), dquyjj.rdaihh(35), dquyjj.rdaihh(79));
            sizes[dquyjj.rdaihh(33)] = new dquuyh(dquyjj.rdaihh(82), dquyjj.rdaihh(82), dquyjj.rdaihh(82), dquyjj.rdaihh(82), dquyjj.rdaihh(82), dquyjj.rdaihh(82), dquyjj.rdaihh(79));
            sizes[dquyjj.rdaihh(4)] = new dquuyh(dquyjj.rdaihh(55), dquyjj.rdaihh(55), dquyjj.rdaihh(55), dquyjj.rdaihh(55), dquyjj.rdaihh(85), dquyjj.rdaihh(85), dquyjj.rdaihh(82));
            sizes[dquyjj.rdaihh(31)] = new dquuyh(dquyjj.rdaihh(58), dquyjj.rdaihh(96), dquyjj.rdaihh(58), dquyjj.rdaihh(82), dquyjj.rdaihh(85), dquyjj.rdaihh(85), dquyjj.rdaihh(82));
            sizes[dquyjj.rdaihh(14)] = new dquuyh(dquyjj.rdaihh(85), dquyjj.rdaihh(85), dquyjj.rdaihh(85), dquyjj.rdaihh(85), dquyjj.rdaihh(93), dquyjj.rdaihh(93), dquyjj.rdaihh(55));
            sizes[dquyjj.rdaihh(59)] = new dquuyh(dquyjj.rdaihh(35), dquyjj.rdaihh(96), dquyjj.rdaihh(35), dquyjj.rdaihh(82), dquyjj.rdaihh(36), dquyjj.rdaihh(36), dquyjj.rdaihh(87));
            sizes[dquyjj.rdaihh(58)] = new dquuyh(dquyjj.rdaihh(87), dquyjj.rdaihh(87), dquyjj.rdaihh(87), dquyjj.rdaihh(87), dquyjj.rdaihh(96), dquyjj.rdaihh(96), dquyjj.rdaihh(87));
            sizes[dquyjj.rdaihh(78)] = new dquuyh(dquyjj.rdaihh(89), dquyjj.rdaihh(89), dquyjj.rdaihh(89), dquyjj.rdaihh(89), dquyjj.rdaihh(77), dquyjj.rdaihh(77), dquyjj.rdaihh(91));
            sizes[dquyjj.rdaihh(79)] = new dquuyh(dquyjj.rdaihh(35), dquyjj.rdaihh(103), dquyjj.rdaihh(35), dquyjj.rdaihh(87), dquyjj.rdaihh(104), dquyjj.rdaihh(104), dquyjj.rdaihh(91));
            sizes[dquyjj.rdaihh(80)] = new dquuyh(dquyjj.rdaihh(36), dquyjj.rdaihh(36), dquyjj.rdaihh(35), dquyjj.rdaihh(35), dquyjj.rdaihh(113), dquyjj.rdaihh(113), dquyjj.rdaihh(96));
            sizes[dquyjj.rdaihh(35)] = new dquuyh(dquyjj.rdaihh(96), dquyjj.rdaihh(96), dquyjj.rdaihh(82), dquyjj.rdaihh(82), dquyjj.rdaihh(135), dquyjj.rdaihh(135), dquyjj.rdaihh(12));
            sizes[dquyjj.rdaihh(81)] = new dquuyh(dquyjj.rdaihh(99), dquyjj.rdaihh(99), dquyjj.rdaihh(55), dquyjj.rdaihh(55), dquyjj.rdaihh(158), dquyjj.rdaihh(158), dquyjj.rdaihh(103));
            sizes[dquyjj.rdaihh(82)] = new dquuyh(dquyjj.rdaihh(77), dquyjj.rdaihh(77), dquyjj.rdaihh(85), dquyjj.rdaihh(85), dquyjj.rdaihh(786), dquyjj.rdaihh(786), dquyjj.rdaihh(110));
            sizes[dquyjj.rdaihh(83)] = new dquuyh(dquyjj.rdaihh(103), dquyjj.rdaihh(103), dquyjj.rdaihh(87), dquyjj.rdaihh(87), dquyjj.rdaihh(1226), dquyjj.rdaihh(1226), dquyjj.rdaihh(118));
            sizes[dquyjj.rdaihh(55)] = new dquuyh(dquyjj.rdaihh(106), dquyjj.rdaihh(106), dquyjj.rdaihh(89), dquyjj.rdaihh(89), dquyjj.rdaihh(2946), dquyjj.rdaihh(148), dquyjj.rdaihh(12));
            sizes[dquyjj.rdaihh(84)] = new dquuyh(dquyjj.rdaihh(43), dquyjj.rdaihh(43), dquyjj.rdaihh(35), dquyjj.rdaihh(35), dquyjj.rdaihh(3075), dquyjj.rdaihh(782), dquyjj.rdaihh(110));
            sizes[dquyjj.rdaihh(85)] = new dquuyh(dquyjj.rdaihh(41), dquyjj.rdaihh(41), dquyjj.rdaihh(82), dquyjj.rdaihh(82), dquyjj.rdaihh(2563), dquyjj.rdaihh(140), dquyjj.rdaihh(96));
            sizes[dquyjj.rdaihh(86)] = new dquuyh(dquyjj.rdaihh(129), dquyjj.rdaihh(129), dquyjj.rdaihh(55), dquyjj.rdaihh(55), dquyjj.rdaihh(4459), dquyjj.rdaihh(158), dquyjj.rdaihh(103));
            sizes[dquyjj.rdaihh(87)] = new dquuyh(dquyjj.rdaihh(137), dquyjj.rdaihh(137), dquyjj.rdaihh(85), dquyjj.rdaihh(85), dquyjj.rdaihh(2936), dquyjj.rdaihh(786), dquyjj.rdaihh(110));
            sizes[dquyjj.rdaihh(88)] = new dquuyh(dquyjj.rdaihh(39), dquyjj.rdaihh(39), dquyjj.rdaihh(87), dquyjj.rdaihh(87), dquyjj.rdaihh(4460), dquyjj.rdaihh(1226), dquyjj.rdaihh(118));
            sizes[dquyjj.rdaihh(89)] = new dquuyh(dquyjj.rdaihh(150), dquyjj.rdaihh(150), dquyjj.rdaihh(89), dquyjj.rdaihh(89), dquyjj.rdaihh(4461), dquyjj.rdaihh(671), dquyjj.rdaihh(110));
            sizes[dquyjj.rdaihh(90)] = new dquuyh(dquyjj.rdaihh(54), dquyjj.rdaihh(54), dquyjj.rdaihh(55), dquyjj.rdaihh(55), dquyjj.rdaihh(4462), dquyjj.rdaihh(1230), dquyjj.rdaihh(118));
            sizes[dquyjj.rdaihh(91)] = new dquuyh(dquyjj.rdaihh(734), dquyjj.rdaihh(734), dquyjj.rdaihh(85), dquyjj.rdaihh(85), dquyjj.rdaihh(4463), dquyjj.rdaihh(1206), dquyjj.rdaihh(113));
            sizes[dquyjj.rdaihh(92)] = new dquuyh(dquyjj.rdaihh(786), dquyjj.rdaihh(786), dquyjj.rdaihh(87), dquyjj.rdaihh(87), dquyjj.rdaihh(4464), dquyjj.rdaihh(794), dquyjj.rdaihh(113));
            sizes[dquyjj.rdaihh(93)] = new dquuyh(dquyjj.rdaihh(0), dquyjj.rdaihh(0), dquyjj.rdaihh(0), dquyjj.rdaihh(0), dquyjj.rdaihh(0), dquyjj.rdaihh(0), dquyjj.rdaihh(0));
            _sizes = sizes;
        }
    }
}
