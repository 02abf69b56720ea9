/*
 * Builds a row-like element from one of two source shapes and writes it to a stream. Either
 * LoadFrom overload copies spacing, padding, width and alignment values from the source. It then
 * wraps each source item in an oqlfub that holds a back reference to this object and its position.
 * Once that list is complete, it calls fcdspi and fcdsph on every wrapped item. yasrdg later
 * writes an optional height prefix, then each item's own output in list order, then a closing byte
 * sequence.
 */
using System;
using System.IO;
using System.Collections;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    internal sealed class oqlfuc : oqlftm
    {
        private oqlftz borders;
        private float cellPadding;
        private bool isHeader;
        private float cellSpacing;
        private int columnCount = oqlkwl.mkhgyn(1);
        private int alignment;
        private float[] cellWidths;
        /// <summary>
        /// The value -1 means no height was given. yasrdg writes the height prefix only when this
        /// has been replaced by a computed value, which only the oqlfsh overload of LoadFrom can
        /// do.
        /// </summary>
        private int rowHeight = -1;
        private ArrayList cells;
        private bool keepTogether;
        private float widthPercentage = oqlkwl.axbh(113);
        public oqlfuc(oqlfwe document, oqlfsh source) : base(document)
        {
            // rdmmtt is called on the source before LoadFrom reads any of its values.
            source.rdmmtt();
            this.LoadFrom(source);
        }
        public oqlfuc(oqlfwe document, oqlgbi source) : base(document)
        {
            this.LoadFrom(source);
        }
        private void LoadFrom(oqlfsh source)
        {
            // Padding and spacing are both source values multiplied by the same factor and cast to
            // float.
            this.cellPadding = (float)(source.jitusk * oqlkwl.axbi(91));
            this.cellSpacing = (float)(source.jitusl * oqlkwl.axbi(91));
            this.columnCount = source.jitusk;
            this.widthPercentage = source.tyjvop;
            this.cellWidths = source.jitusk;
            // The border object is built for the current document from three values taken from the
            // source.
            this.borders = new oqlftz(this.cmwwwq, oqlkwl.mkhgyn(1), source.tdusdg, source.tdusdm, source.tdusdh);
            int indexer = oqlkwl.mkhgyn(0);
            this.cells = new ArrayList();
            // This hand-written loop with Dispose in finally is the expanded form of foreach, so
            // the enumerator is released even when a cast or a cell constructor throws partway
            // through.
            IEnumerator enumerator = source.rdmmub();
            try
            {
                while (enumerator.MoveNext())
                {
                    // Each item must be an oqlfsc. Any other type throws InvalidCastException here
                    // and stops loading with the cell list only partly filled.
                    oqlfsc current = (oqlfsc)enumerator.Current;
                    // indexer records each item's position in the source sequence, so every cell
                    // knows where it sits in this row.
                    this.cells.Add(new oqlfub(this.cmwwwq, this, current, indexer));
                    indexer += oqlkwl.mkhgyn(1);
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
            }
            // This second pass starts only after every cell has been built and added. fcdspi and
            // fcdsph therefore run on each cell once the row's cell list is complete, with fcdspi
            // before fcdsph for each cell.
            indexer = oqlkwl.mkhgyn(0);
            while (indexer < this.cells.Count)
            {
                ((oqlfub)this.cells[indexer]).fcdspi();
                ((oqlfub)this.cells[indexer]).fcdsph();
                indexer += oqlkwl.mkhgyn(1);
            }
            this.alignment = source.jitusr;
            // NaN means the source supplies no height, which leaves rowHeight at -1. Otherwise the
            // value is scaled and cast to int, which truncates toward zero; for example, a scaled
            // 12.9 becomes 12.
            if (!float.IsNaN(source.jituso))
                this.rowHeight = (int)(source.jituso * oqlkwl.axbh(27));
            this.isHeader = source.jitusl;
            this.keepTogether = source.jitusp;
        }
        /// <summary>
        /// This overload fills fewer fields. borders stays null, rowHeight stays -1 and
        /// keepTogether stays false, so rows built this way never get a height prefix.
        /// </summary>
        private void LoadFrom(oqlgbi source)
        {
            this.cellSpacing = (float)(source.lmvaph * oqlkwl.axbi(91));
            this.cellPadding = (float)(source.lmvaph * oqlkwl.axbi(91));
            this.cellWidths = source.lmvapf;
            this.columnCount = source.lmvaph;
            this.widthPercentage = source.lmvapl;
            int indexer = oqlkwl.mkhgyn(0);
            this.cells = new ArrayList();
            // Items come from enumerating lmvapf, and each one is cast to oqlgbg.
            IEnumerator enumerator = source.lmvapf.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    oqlgbg current = (oqlgbg)enumerator.Current;
                    this.cells.Add(new oqlfub(this.cmwwwq, this, current, indexer));
                    indexer += oqlkwl.mkhgyn(1);
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
            }
            // The enumerator variable is reused for the second pass after the first enumerator has
            // already been disposed.
            enumerator = this.cells.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    oqlfub cell = (oqlfub)enumerator.Current;
                    cell.fcdspi();
                    cell.fcdsph();
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
            }
            this.alignment = source.lmvapg;
            this.isHeader = source.lmvaph;
        }
        protected internal int evjobd()
        {
            return this.columnCount;
        }
        protected internal oqlftz auyt()
        {
            return this.borders;
        }
        protected internal float auyu()
        {
            return this.cellPadding;
        }
        protected internal bool auyv()
        {
            return this.isHeader;
        }
        protected internal float evjobe()
        {
            return this.cellSpacing;
        }
        protected internal int auyy()
        {
            return this.alignment;
        }
        /// <summary>
        /// Returns a copy, so callers can change the returned widths without altering the array
        /// this row stores.
        /// </summary>
        protected internal float[] auyw()
        {
            return (float[])this.cellWidths.Clone();
        }
        /// <summary>
        /// Unlike auyw, this hands out the live list, so adding or removing items changes what
        /// yasrdg writes.
        /// </summary>
        protected internal ArrayList auyx()
        {
            return this.cells;
        }
        protected internal bool auyz()
        {
            return this.keepTogether;
        }
        protected internal float evjobf()
        {
            return this.widthPercentage;
        }
        public override void yasrdg(Stream stream)
        {
            // When the inherited cmwwwr flag is set, the height prefix and opening bytes are
            // skipped, but the cells and the closing bytes are still written.
            if (!cmwwwr)
            {
                if (this.rowHeight != -1)
                {
                    // The height is written as a fixed prefix followed by athmat's byte form of
                    // rowHeight.
                    stream.Write(oqlfuf.fhyeza, oqlkwl.mkhgyn(0), oqlfuf.fhyeza.Length);
                    byte[] bytes = this.athmat(this.rowHeight);
                    stream.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
                }
                stream.Write(oqlftt.cmwwxh, oqlkwl.mkhgyn(0), oqlftt.cmwwxh.Length);
            }
            int indexer = oqlkwl.mkhgyn(0);
            // Each cell writes itself in list order, which matches the order the source supplied
            // the items.
            while (indexer < this.cells.Count)
            {
                ((oqlftm)this.cells[indexer]).yasrdg(stream);
                indexer += oqlkwl.mkhgyn(1);
            }
            // The closing bytes are written even when the row has no cells.
            stream.Write(oqlftu.cmwwxk, oqlkwl.mkhgyn(0), oqlftu.cmwwxk.Length);
        }
    }
}
