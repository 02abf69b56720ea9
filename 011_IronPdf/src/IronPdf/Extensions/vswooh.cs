/*
 * Tracks one row of a fixed number of column slots. The cells array holds each element at the
 * first column of its span, and the parallel reserved array marks every slot that span covers.
 * wvkwbt places elements one after another from currentColumn. wvkwbu validates an element, claims
 * its colspan through wvkwby and only then stores it. wvkwbz puts an element into a single free
 * slot without advancing currentColumn. wvkwbv removes a column, rebuilding both arrays and
 * trimming spans that crossed it.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class vswooh
        : vswoni
    {
        internal vswooh(int columnCount)
        {
            columns = columnCount;
            reserved = new bool[columnCount];
            cells = new object[columnCount];
            currentColumn = vswqqf.ymnhmm(0);
        }

        /// <summary>
        /// Maps the content of a slot to one of the three static ids: fpldip for an empty slot,
        /// fpldio for vswoms and fpldiq for vswoom. Any other type gives -1.
        /// </summary>
        private int GetColumnObjectId(int column)
        {
            object element = cells[column];
            if (element == null)
            {
                return fpldip;
            }
            if (element is vswoms)
            {
                return fpldio;
            }
            if (element is vswoom)
            {
                return fpldiq;
            }
            return -1;
        }

        /// <summary>
        /// Same mapping as GetColumnObjectId, applied to a given object rather than a slot.
        /// </summary>
        private int GetObjectId(object element)
        {
            if (element == null)
            {
                return fpldip;
            }
            if (element is vswoms)
            {
                return fpldio;
            }
            if (element is vswoom)
            {
                return fpldiq;
            }
            return -1;
        }

        internal int wvkwbt(object element)
        {
            return wvkwbu(element, currentColumn);
        }

        internal int wvkwbu(object element, int column)
        {
            if (element == null)
            {
                throw new Exception(vswqqi.ymnhmw("", 58184));
            }
            if (column < vswqqf.ymnhmm(0) || column > columns)
            {
                throw new Exception(vswqqi.ymnhmw("", 59787));
            }
            // Only vswoms and vswoom elements are accepted. A null element is rejected earlier, so
            // it never reaches the fpldip id here.
            if (GetObjectId(element) != fpldio && GetObjectId(element) != fpldiq)
            {
                throw new ArgumentException(vswqqi.ymnhmw("", 61899));
            }
            // Only vswoms carries its own span in umsnvp. Every other accepted element takes a
            // single slot.
            int colspan = (element is vswoms) ? ((vswoms)element).umsnvp : vswqqf.ymnhmm(1);
            if (!wvkwby(column, colspan))
            {
                // If any slot in the span is already reserved, wvkwby has rolled back its partial
                // reservation, so the row is left unchanged and -1 reports the failure.
                return -1;
            }
            cells[column] = element;
            currentColumn += colspan;
            return column;
        }

        internal void wvkwbv(int column)
        {
            if (column >= columns || column < vswqqf.ymnhmm(0))
            {
                throw new Exception(string.Format(vswqqi.ymnhmw("", 57943), column));
            }
            // The count is reduced before the loops, so the second loop runs over the new, shorter
            // length and reads each source slot one position further along.
            columns -= vswqqf.ymnhmm(1);
            bool[] newReserved = new bool[columns];
            object[] newCells = new object[columns];
            int i;
            for (i = vswqqf.ymnhmm(0); i < column; i += vswqqf.ymnhmm(1))
            {
                newReserved[i] = reserved[i];
                newCells[i] = cells[i];
                vswoms cell = newCells[i] as vswoms;
                // A span that starts before the removed column and reaches past it loses one slot,
                // because its right edge has shifted left.
                if (cell != null && i + cell.umsnvp > column)
                {
                    cell.umsnvp = cell.umsnvp - vswqqf.ymnhmm(1);
                }
            }
            for (i = column; i < columns; i += vswqqf.ymnhmm(1))
            {
                newReserved[i] = reserved[i + vswqqf.ymnhmm(1)];
                newCells[i] = cells[i + vswqqf.ymnhmm(1)];
            }
            // A multi-column vswoms that started at the removed column is moved back into that
            // position with a shorter span. It overwrites whatever was shifted in from the next
            // column. The removed column's reserved flag is not carried over.
            vswoms removed = cells[column] as vswoms;
            if (removed != null && removed.umsnvp > vswqqf.ymnhmm(1))
            {
                newCells[column] = removed;
                removed.umsnvp = removed.umsnvp - vswqqf.ymnhmm(1);
            }
            reserved = newReserved;
            cells = newCells;
        }

        internal bool wvkwbw(int column)
        {
            return reserved[column];
        }

        internal bool wvkwbx(int column)
        {
            return wvkwby(column, vswqqf.ymnhmm(1));
        }

        /// <summary>
        /// Marks slots column through column+size-1 in order. If it meets a slot that is already
        /// reserved, it clears the slots it marked during this call and reports failure. For
        /// example, if only slot 3 is reserved, a call for slots 1 to 3 marks 1 and 2, stops at 3,
        /// then unmarks 2 and 1.
        /// </summary>
        internal bool wvkwby(int column, int size)
        {
            if (column < vswqqf.ymnhmm(0) || column + size > columns)
            {
                throw new Exception(vswqqi.ymnhmw("", 61290));
            }
            for (int i = column; i < column + size; i += vswqqf.ymnhmm(1))
            {
                if (reserved[i])
                {
                    for (int j = i - vswqqf.ymnhmm(1); j >= column; j -= vswqqf.ymnhmm(1))
                    {
                        reserved[j] = vswqqf.ymnhmm(0) != 0;
                    }
                    return vswqqf.ymnhmm(0) != 0;
                }
                reserved[i] = vswqqf.ymnhmm(1) != 0;
            }
            return vswqqf.ymnhmm(1) != 0;
        }

        /// <summary>
        /// Throws if the slot is already claimed. A null element clears the cell but leaves the
        /// slot unreserved. Neither case moves currentColumn.
        /// </summary>
        internal void wvkwbz(object element, int column)
        {
            if (reserved[column])
            {
                throw new ArgumentException(vswqqi.ymnhmw("", 58946));
            }
            cells[column] = element;
            if (element != null)
            {
                reserved[column] = vswqqf.ymnhmm(1) != 0;
            }
        }

        public object wvkwca(int column)
        {
            if (column < vswqqf.ymnhmm(0) || column > columns)
            {
                throw new Exception(string.Format(vswqqi.ymnhmw("", 61143), column, columns));
            }
            return cells[column];
        }

        public bool ylabuk()
        {
            return vswqqf.ymnhmm(1) != 0;
        }

        /// <summary>
        /// Reports an empty row only when every cell is null. The slots covered by a span hold
        /// null, so they do not count as content.
        /// </summary>
        public bool wvkwcb()
        {
            for (int i = vswqqf.ymnhmm(0); i < columns; i += vswqqf.ymnhmm(1))
            {
                if (cells[i] != null)
                {
                    return vswqqf.ymnhmm(0) != 0;
                }
            }
            return vswqqf.ymnhmm(1) != 0;
        }

        public bool ylabul()
        {
            return vswqqf.ymnhmm(0) != 0;
        }

        /// <summary>
        /// A vswomx thrown by the listener is absorbed and turned into the ymnhmm(0) result, and is
        /// not passed on to the caller.
        /// </summary>
        public bool ylabuj(vswonj listener)
        {
            try
            {
                return listener.wnywum(this);
            }
            catch (vswomx)
            {
                return vswqqf.ymnhmm(0) != 0;
            }
        }

        public ArrayList yfmynr
        {
            get
            {
                // A new empty list is created on each read, so anything added to it is lost.
                return new ArrayList();
            }
        }

        public int sawqoi
        {
            get
            {
                return columns;
            }
        }

        public int sawqoj
        {
            get
            {
                // Stored and returned as given. No other member here reads it.
                return alignment;
            }
            set
            {
                alignment = value;
            }
        }

        public int yfmyns
        {
            get
            {
                return vswqqf.ymnhmm(79);
            }
        }

        public static int fpldio;

        public static int fpldip;

        public static int fpldiq;

        /// <summary>
        /// Each element sits at the first column of its span. The other columns of that span stay
        /// null and are marked only in reserved.
        /// </summary>
        protected object[] cells;

        protected int columns;

        /// <summary>
        /// Advanced by colspan in wvkwbu. It is not changed by wvkwbz or wvkwbv.
        /// </summary>
        protected int currentColumn;

        protected int alignment;

        /// <summary>
        /// Parallel to cells. A true value means the slot is claimed, either by an element or by
        /// part of a span.
        /// </summary>
        protected bool[] reserved;
    }
}
