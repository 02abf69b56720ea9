/*
 * Holds a table's settings and its rows and writes them to a stream. LoadTable copies values from
 * an lvmtge source and builds one lvmsyx row per entry, with a running index from 0. It then has
 * each row resolve its spans and drop cells, in list order. While writing, the rows read the table
 * settings back through the accessors, and ytbnwn wraps their output in an opening and a closing
 * sequence.
 */
using System.Collections;
using System.IO;
using System;
namespace IronPdf.Extensions
{
    
    internal partial class lvmsyy : lvmsyi
    {
        
        
        private lvmsyv borders;
        
        
        private float cellSpacing;
        
        
        private bool cellsFitToPage;
        
        
        private float cellPadding;
        
        
        private int headerRows;
        
        
        /// <summary>
        /// -1 means no offset; any other value makes ytbnwn write lvmszb.bsjloq followed by the
        /// number.
        /// </summary>
        private int offset = -1;
        
        
        /// <summary>
        /// Code read by lvmsyx.WriteRowDefinition, where 1 selects the centre bytes.
        /// </summary>
        private int alignment = 1;
        
        
        private float[] proportionalWidths;
        
        
        /// <summary>
        /// Row objects in order; each row's index in this list must equal its rowNumber, because
        /// row spans address later rows by that index.
        /// </summary>
        private ArrayList rows;
        
        
        private bool nestedFlag = default(bool);
        
        
        private float widthPercent = lvmxrj.aybv(113);
        
        
        public lvmsyy(lvmtba document, lvmsxd table) : 
                base(document)
        {
            // Calls lsqgkj on the source table before the ynfpsp overload that takes it reads its
            // values.
            table.lsqgkj();
            this.ynfpsp(table);
        }
        
        
        public lvmsyy(lvmtba document, lvmtge table) : 
                base(document)
        {
            this.LoadTable(table);
        }
        
        
        public override void ytbnwn(Stream result)
        {
            // The opening sequence is left out when the inherited gkdnwg flag is set; the closing
            // lvmsyq.gkdnwy is written either way.
            if (!gkdnwg)
            {
                if ((offset != -1))
                {
                    result.Write(lvmszb.bsjloq, 0, lvmszb.bsjloq.Length);
                    byte[] number = khwdnm(offset);
                    result.Write(number, 0, number.Length);
                }
                result.Write(lvmsyp.gkdnwv, 0, lvmsyp.gkdnwv.Length);
            }
            for (int i = 0; (i < rows.Count); i = (i + 1))
            {
                ((lvmsyi)(rows[i])).ytbnwn(result);
            }
            result.Write(lvmsyq.gkdnwy, 0, lvmsyq.gkdnwy.Length);
        }
        
        
        protected internal int ynfpsp()
        {
            return alignment;
        }
        
        
        protected internal lvmsyv avep()
        {
            return borders;
        }
        
        
        protected internal float aveq()
        {
            return cellSpacing;
        }
        
        
        protected internal bool aver()
        {
            return cellsFitToPage;
        }
        
        
        protected internal float ynfpsq()
        {
            return cellPadding;
        }
        
        
        protected internal int aveu()
        {
            return headerRows;
        }
        
        
        protected internal float[] aves()
        {
            // Returns a clone, so callers cannot change the stored widths through the result.
            return ((float[])(proportionalWidths.Clone()) as float[]);
        }
        
        
        /// <summary>
        /// Live list, read and written by lvmsyx.ttuxiu when a cell spans rows.
        /// </summary>
        protected internal ArrayList avet()
        {
            return rows;
        }
        
        
        protected internal bool avev()
        {
            return nestedFlag;
        }
        
        
        protected internal float ynfpsr()
        {
            return widthPercent;
        }
        
        
        private void LoadTable(lvmtge table)
        {
            rows = new System.Collections.ArrayList();
            widthPercent = table.mpimpr;
            proportionalWidths = table.mpimpl;
            cellSpacing = ((float)(table.mpimpn * lvmxrj.aybw(91)));
            cellPadding = ((float)(table.mpimpn * lvmxrj.aybw(91)));
            alignment = table.mpimpn;
            int rowNumber = 0;
            {
                foreach (lvmtgc bodyRow in table.mpimpl)
                {
                    rows.Add(new lvmsyx(gkdnwf, this, bodyRow, rowNumber));
                    rowNumber = (rowNumber + 1);
                }
            }
            {
                // Every row exists before this loop starts, so a span can reach the rows below.
                // Rows run ttuxiu before ttuxit and are handled top to bottom. Later rows
                // therefore still have their full cell lists when an earlier row writes into them
                // by column index, and lose removed cells only when their own turn comes.
                IEnumerator rowEnum_rs = rows.GetEnumerator();
                while (rowEnum_rs.MoveNext())
                {
                    lvmsyx xRow2 = ((lvmsyx)(rowEnum_rs.Current));
                    xRow2.ttuxiu();
                    xRow2.ttuxit();
                }
            }
            headerRows = table.mpimpm;
            cellsFitToPage = table.mpimpn;
        }
    }
}
