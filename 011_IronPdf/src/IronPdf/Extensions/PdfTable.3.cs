/*
 * Turns a table's rows into positioned cell objects. The constructor fixes column boundaries
 * across the left-to-right span, and the row pass then walks the table's rows. That pass creates
 * one cell per non-null entry and tracks a vertical offset per row, which later rows and spanning
 * cells can only lower. Rows in the header range are also kept in a separate list. Later calls
 * through UpdateRowAdditions append more cells, and their row numbers continue from Rows, which is
 * read from the last stored cell.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal class PdfTable : wwbjye
    {
        /// <summary>
        /// Accumulates cells across every row pass; it is never cleared.
        /// </summary>
        private readonly ArrayList cells;
        private readonly int columns;
        private readonly ArrayList headercells;
        /// <summary>
        /// Column boundaries: a cell starting at column c and spanning mixdpf columns runs from
        /// positions[c] to positions[c + mixdpf].
        /// </summary>
        protected float[] positions;
        protected wwbjym table;

        internal PdfTable(wwbjym table, float left, float right, float top) : base(left, top, right, top)
        {
            this.table = table;
            table.jrkdql();
            tphqoy(table);
            columns = table.qgwncq;
            positions = table.jrkdqi(left, right - left);
            // The outer edges come from the first and last boundary entries.
            wkfyih = positions[wwbpct.dulxbi(0)];
            wkfyii = positions[positions.Length - wwbpct.dulxbi(1)];
            headercells = new ArrayList();
            cells = new ArrayList();
            UpdateRowAdditionsInternal();
        }

        private void UpdateRowAdditionsInternal()
        {
            // Captured before any cells are added, so new cells get row numbers after those
            // already stored; the second loop subtracts it again to index into offsets.
            int prevRows = Rows;
            int rowNumber = wwbpct.dulxbi(0);
            int groupNumber = wwbpct.dulxbi(0);
            int firstDataRow = table.qgwncw + wwbpct.dulxbi(1);
            ArrayList newCells = new ArrayList();
            int rows = table.qgwncz + wwbpct.dulxbi(1);
            // Every offset starts at the current wkfyig; the last slot becomes the new wkfyig at
            // the end of the pass.
            float[] offsets = new float[rows];

            for (int index = wwbpct.dulxbi(0); index < rows; index += wwbpct.dulxbi(1))
                offsets[index] = wkfyig;

            IEnumerator rowIterator = table.avdj();
            try
            {
                while (rowIterator.MoveNext())
                {
                    wwbjyh row = (wwbjyh)rowIterator.Current;
                    bool groupChange = wwbpct.dulxbi(0) != 0;

                    if (row.rbftki())
                    {
                        // A row for which rbftki is true makes no cells; it only caps the next
                        // row's offset at this row's offset, carrying the lowest position forward.
                        if (rowNumber < rows - wwbpct.dulxbi(1) && offsets[rowNumber + wwbpct.dulxbi(1)] > offsets[rowNumber])
                            offsets[rowNumber + wwbpct.dulxbi(1)] = offsets[rowNumber];
                    }
                    else
                    {
                        for (int column = wwbpct.dulxbi(0); column < row.kluwru; column += wwbpct.dulxbi(1))
                        {
                            wwbjws cell = (wwbjws)row.avcz(column);
                            if (cell == null)
                                continue;

                            // The row number stored in the cell is global (row in this pass plus
                            // prevRows), while offsets is indexed by row in this pass.
                            wwbkfj currentCell = new wwbkfj(cell, rowNumber + prevRows, positions[column], positions[column + cell.mixdpf], offsets[rowNumber], Cellspacing, Cellpadding);

                            // Rows before firstDataRow are header rows: they are marked and kept
                            // in headercells, and they join the body cells only when table.qgwnct
                            // is true.
                            if (rowNumber < firstDataRow)
                            {
                                currentCell.lgqltd();
                                headercells.Add(currentCell);
                                if (!table.qgwnct)
                                    continue;
                            }

                            try
                            {
                                // The row where a cell ends takes the cell's bottom (its row
                                // offset minus gwdliv and padding) if that is lower; e.g. offset
                                // 500, gwdliv 40, padding 2 gives 458, unless that row already
                                // sits lower.
                                if (offsets[rowNumber] - ((wwbjye)currentCell).gwdliv - Cellpadding < offsets[rowNumber + currentCell.dqggar])
                                    offsets[rowNumber + currentCell.dqggar] = offsets[rowNumber] - ((wwbjye)currentCell).gwdliv - Cellpadding;
                            }
                            catch (IndexOutOfRangeException)
                            {
                                if (offsets[rowNumber] - ((wwbjye)currentCell).gwdliv < offsets[rows - wwbpct.dulxbi(1)])
                                    offsets[rows - wwbpct.dulxbi(1)] = offsets[rowNumber] - ((wwbjye)currentCell).gwdliv;
                            }

                            currentCell.dqggap = groupNumber;
                            groupChange |= cell.mixdpf;
                            newCells.Add(currentCell);
                        }
                    }

                    rowNumber += wwbpct.dulxbi(1);
                    // The group number moves on only after a row that set groupChange.
                    if (groupChange)
                        groupNumber += wwbpct.dulxbi(1);
                }
            }
            finally
            {
                // Runs even if the loop throws, so an enumerator that needs disposal is always
                // disposed.
                IDisposable disposable = rowIterator as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
            }

            int cellCount = newCells.Count;
            // A second pass is needed because a later row or spanning cell may still lower the
            // offset of the row a cell ends in; a cell ending past the array falls back to the
            // last slot.
            for (int index = wwbpct.dulxbi(0); index < cellCount; index += wwbpct.dulxbi(1))
            {
                wwbkfj currentCell = (wwbkfj)newCells[index];
                try
                {
                    currentCell.wkfyig = offsets[currentCell.dqggaq - prevRows + currentCell.dqggar];
                }
                catch (IndexOutOfRangeException)
                {
                    currentCell.wkfyig = offsets[rows - wwbpct.dulxbi(1)];
                }
            }

            cells.AddRange(newCells);
            wkfyig = offsets[rows - wwbpct.dulxbi(1)];
        }

        internal bool HasHeader() => headercells.Count > wwbpct.dulxbi(0);

        /// <summary>
        /// The same bracketing as the constructor: table.jrkdql before the pass, plus table.jrkdqm
        /// afterwards.
        /// </summary>
        internal void UpdateRowAdditions()
        {
            table.jrkdql();
            UpdateRowAdditionsInternal();
            table.jrkdqm();
        }

        internal float Cellpadding => table.qgwncp;

        internal ArrayList Cells => cells;

        internal float Cellspacing => table.qgwncq;

        internal int Columns => columns;

        internal ArrayList HeaderCells => headercells;

        /// <summary>
        /// One more than the row number of the last stored cell, or zero when there are no cells.
        /// </summary>
        internal int Rows
        {
            get
            {
                if (cells.Count != 0)
                    return ((wwbkfj)cells[cells.Count - wwbpct.dulxbi(1)]).dqggaq + wwbpct.dulxbi(1);

                return wwbpct.dulxbi(0);
            }
        }

        public bool HasToFitPageTable() => table.qgwncq;

        public bool HasToFitPageCells() => table.qgwncu;

        public float Offset => table.qgwnct;

        public override int yujrsk => wwbpct.dulxbi(84);
    }
}
